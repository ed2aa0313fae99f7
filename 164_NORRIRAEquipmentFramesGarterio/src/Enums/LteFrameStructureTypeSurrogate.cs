/*
 * Carries an LteFrameStructureType as its integer through a ContentSurrogate<int> base, casting
 * back to the enum when the real object is created.
 */
namespace NORRIRA.Equipment.Frames.Garterio.Enums
{
    using System.Runtime.Serialization;
    using NORRIRA.Core.Serialization;

    [DataContract(Name = "LteFrameStructureType", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class LteFrameStructureTypeSurrogate : ContentSurrogate<int>
    {
        internal LteFrameStructureTypeSurrogate(LteFrameStructureType frame) : base((int)frame)
        {
        }

        /// <summary>
        /// The cast accepts any integer, whether or not it is a defined member.
        /// </summary>
        protected override object OnCreateRealObject(int content)
        {
            return (LteFrameStructureType)content;
        }
    }
}
