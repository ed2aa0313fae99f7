/*
 * Serializes an RssiScanType as an int under the contract name RssiScanType and casts it back on
 * read, so member numbers must stay fixed for stored data.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    using System.Runtime.Serialization;
    using NORRIRA.Core.Serialization;

    [DataContract(Name = "RssiScanType", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class RssiScanTypeSurrogate : ContentSurrogate<int>
    {
        internal RssiScanTypeSurrogate(RssiScanType mode) : base((int)mode)
        {
        }

        protected override object OnCreateRealObject(int content)
        {
            return (RssiScanType)content;
        }
    }
}
