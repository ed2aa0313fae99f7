/*
 * A notification payload that carries optional text, empty by default.
 */
using System;

namespace NORRIRA.Domain.Collaboration
{
    public sealed class ObservePayload : Payload
    {
        #region Constructor

        public ObservePayload(int cause, string text = "")
            : base(cause, text)
        {
        }        

        #endregion

        #region Properties

        /// <summary>
        /// Text if any
        /// </summary>
        public string Text
        {
            // Convert.ToString with a null Data returns an empty string rather than null.
            get { return Convert.ToString(Data, System.Globalization.CultureInfo.InvariantCulture); }
        }

        #endregion
    }
}
