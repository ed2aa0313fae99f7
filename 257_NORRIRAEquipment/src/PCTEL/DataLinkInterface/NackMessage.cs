/*
 * A data link frame held to the NACK type: one constructor sets that type, the other builds the
 * frame from received bytes, and the TypeOfFrame setter throws on any other value.
 */
namespace NORRIRA.Equipment.PCTEL.DataLinkInterface
{
    using System;

    [Serializable]
    internal class NackMessage : BaseMessage
    {
        internal NackMessage(byte[] value, int size) : base(value, size)
        {
        }

        internal NackMessage()
        {
            base.SetTypeOfFrame(TypeOfFrame.NACK);
        }

        internal override DataLinkInterface.TypeOfFrame TypeOfFrame
        {
            get
            {
                return base.TypeOfFrame;
            }
            set
            {
                if (value != DataLinkInterface.TypeOfFrame.NACK)
                {
                    throw new ArgumentException("TypeOfFrame can only be NACK.");
                }
                base.TypeOfFrame = value;
            }
        }
    }
}
