using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// A serialization surrogate for <see cref="PesqMeasurementReceiverType"/>.
    /// </summary>
    [DataContract(Name = "PesqMeasurementReceiverType", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class PesqMeasurementReceiverTypeSurrogate : ContentSurrogate<int>
    {
        #region Overriden Members

        /// <summary>
        /// See base class.
        /// </summary>
        protected override object OnCreateRealObject(int content)
        {
            return (PesqMeasurementReceiverType)content;
        }

        #endregion

        #region Constructor

        internal PesqMeasurementReceiverTypeSurrogate(PesqMeasurementReceiverType t)
            : base((int)t)
        {
            // Just pass the parameter to the base class.
        }
        #endregion
    }
}
