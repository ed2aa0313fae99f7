namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBaRange
    {
        private ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeBaRange.RangesElement> m_ranges;

        public byte Length
        {
            get;
            internal set;
        }

        public byte numberOfRanges
        {
            get;
            internal set;
        }

        public ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeBaRange.RangesElement> Ranges
        {
            get
            {
                if (this.m_ranges == null)
                {
                    this.m_ranges = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeBaRange.RangesElement>(new List<NORRIRA.Decoder.Messages.L3.IeBaRange.RangesElement>());
                }
                return this.m_ranges;
            }
            internal set
            {
                this.m_ranges = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Length = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Length < 4)
            {
                context.AddRangeFaultWarning("Length", this.Length, "[4 - 256]", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.PushBitLimit((int)this.Length * 8);
            try
            {
                this.numberOfRanges = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                int capacity;
                if ((long)this.numberOfRanges > 256L)
                {
                    capacity = 256;
                }
                else
                {
                    capacity = (int)this.numberOfRanges;
                }
                List<NORRIRA.Decoder.Messages.L3.IeBaRange.RangesElement> list = new List<NORRIRA.Decoder.Messages.L3.IeBaRange.RangesElement>(capacity);
                for (int i = 0; i < 256; i++)
                {
                    if (i >= (int)this.numberOfRanges)
                    {
                        break;
                    }
                    NORRIRA.Decoder.Messages.L3.IeBaRange.RangesElement rangesElement = new NORRIRA.Decoder.Messages.L3.IeBaRange.RangesElement();
                    rangesElement.Decode(frame, cursor, context);
                    list.Add(rangesElement);
                }
                this.Ranges = new ReadOnlyCollection<NORRIRA.Decoder.Messages.L3.IeBaRange.RangesElement>(list);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class RangesElement
        {
            public ushort rangeLower
            {
                get;
                internal set;
            }

            public ushort rangeHigher
            {
                get;
                internal set;
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.rangeLower = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                this.rangeHigher = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            }
        }
    }
}
