/*
 * Serializes a MeasurementMode as its int value and casts it back on deserialization.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Scan.Enums
{
    /// <summary>
    /// The contract name differs from MeasurementModeTdScdma, so the two contracts stay apart in
    /// the shared namespace.
    /// </summary>
    [DataContract(Name = "MeasurementMode", Namespace = CommonNamespaces.Serialization)]
    public class MeasurementModeSurrogate : ContentSurrogate<int>
    {
        #region Methods

        protected override object OnCreateRealObject(int content)
        {
            return (MeasurementMode)content;
        }

        #endregion

        internal MeasurementModeSurrogate(MeasurementMode mode)
            : base((int)mode)
        {
        }
    }
}
