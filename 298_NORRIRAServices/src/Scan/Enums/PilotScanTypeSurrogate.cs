/*
 * Serializes a PilotScanType as its int value and casts it back on deserialization.
 */
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services.Scan.Enums
{
    [DataContract(Name = "PilotScanType", Namespace = CommonNamespaces.Serialization)]
    public class PilotScanTypeSurrogate : ContentSurrogate<int>
    {
        protected override object OnCreateRealObject(int content)
        {
            return (PilotScanType)content;
        }

        /// <summary>
        /// Internal, so code outside this assembly cannot create one from an enum value.
        /// </summary>
        internal PilotScanTypeSurrogate(PilotScanType mode)
            : base((int)mode)
        {
        }
    }
}
