/*
 * A request payload that carries an integer value, 0 when none is given.
 */
using System;

namespace NORRIRA.Domain.Collaboration
{
    // Payload for requesting something
    public sealed class ControlPayload : Payload
    {
        public ControlPayload(int cause, int value = 0)
            : base(cause, value)
        {
        }

        #region Properties

        public int Value
        {
            // Converts Data with the invariant culture, so the value does not depend on the
            // current thread's culture.
            get { return Convert.ToInt32(Data, System.Globalization.CultureInfo.InvariantCulture); }
        }

        #endregion
    }
}
