/*
 * Represents an acknowledgement frame: the parameterless constructor builds a frame of only the
 * base fields and marks it ACK, while the byte constructor wraps received bytes unchanged.
 */
using System;
using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.PCTEL.DataLinkInterface
{
    [Serializable]
    class AckMessage : BaseMessage
    {
        internal AckMessage(Byte[] value, int size) : base(value, size)
        {}

        internal AckMessage() : base()
        {
            SetTypeOfFrame(TypeOfFrame.ACK);
        }

        internal override TypeOfFrame TypeOfFrame
        {
            get
            {
                return base.TypeOfFrame;
            }
            set
            {
                // Any other type is rejected here, but the constructor sets ACK through
                // SetTypeOfFrame, which skips this check.
                if (value != TypeOfFrame.ACK)
                {
                    throw new ArgumentException("Acknowledgement type can only be ACK.");
                }
                base.TypeOfFrame = value;
            }
        }

    }
}
