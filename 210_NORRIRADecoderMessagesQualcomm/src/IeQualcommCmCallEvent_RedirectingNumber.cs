using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeQualcommCmCallEvent_RedirectingNumber
    {
        private IeQualcommCmCallEvent_NumberBuffer fieldredirectingNumber;

        public IeQualcommCmCallEvent_NumberBuffer redirectingNumber
        {
            get
            {
                {
                    return this.fieldredirectingNumber;
                }
            }
            internal set
            {
                {
                    this.fieldredirectingNumber = value;
                }
            }
        }

        private uint fieldredirectingReason;
        public uint redirectingReason
        {
            get
            {
                {
                    return this.fieldredirectingReason;
                }
            }
            internal set
            {
                {
                    this.fieldredirectingReason = value;
                }
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, QualcommCmCallEventName callEvent)
        {
            IeQualcommCmCallEvent_NumberBuffer buffer = new IeQualcommCmCallEvent_NumberBuffer();
            buffer.Decode(frame, cursor, context, callEvent);
            this.redirectingNumber = buffer;
            this.redirectingReason = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
