using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMTR_Scan_Progress_OnlyIe
    {
        private byte ieiLength;

        private IeFrequencyProgressIE progress;
        public byte IeiLength
        {
            get
            {
                return this.ieiLength;
            }

            internal set
            {
                this.ieiLength = value;
            }
        }

        public IeFrequencyProgressIE Progress
        {
            get
            {
                return this.progress;
            }

            internal set
            {
                this.progress = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeFrequencyProgressIE progress = new IeFrequencyProgressIE();
            progress.Decode(frame, cursor, context);
            Progress = progress;
        }
        public IeMTR_Scan_Progress_OnlyIe()
        {
        }
    }
}
