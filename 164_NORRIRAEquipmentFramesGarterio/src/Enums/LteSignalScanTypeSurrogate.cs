/*
 * Round-trips an LteSignalScanType through its integer value: the constructor passes (int)frame to
 * the base, and OnCreateRealObject casts the stored int back.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    using System.Runtime.Serialization;
    using NORRIRA.Core.Serialization;

    [DataContract(Name = "LteSignalScanType", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class LteSignalScanTypeSurrogate : ContentSurrogate<int>
    {
        internal LteSignalScanTypeSurrogate(LteSignalScanType frame) : base((int)frame)
        {
        }

        protected override object OnCreateRealObject(int content)
        {
            return (LteSignalScanType)content;
        }
    }
}
