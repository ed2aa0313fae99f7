/*
 * Serializes a MeasurementMode as its int value and casts it back on deserialization.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Scan.Enums.TdScdma
{
    /// <summary>
    /// The MeasurementModeTdScdma name keeps this contract distinct from the MeasurementMode
    /// contract in the same serialization namespace.
    /// </summary>
    [DataContract(Name = "MeasurementModeTdScdma", Namespace = CommonNamespaces.Serialization)]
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
