namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTransportChannelDescrMacHsReorderingInfo
    {
        private ReadOnlyCollection<SizeInfoElement> m_sizeInfo;

        private byte ieiLength;

        private byte queueId;

        private byte flowId;

        private byte releaseTimer;

        private byte windowSize;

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

        public byte QueueId
        {
            get
            {
                return this.queueId;
            }

            internal set
            {
                this.queueId = value;
            }
        }

        public byte FlowId
        {
            get
            {
                return this.flowId;
            }

            internal set
            {
                this.flowId = value;
            }
        }

        public byte ReleaseTimer
        {
            get
            {
                return this.releaseTimer;
            }

            internal set
            {
                this.releaseTimer = value;
            }
        }

        public byte WindowSize
        {
            get
            {
                return this.windowSize;
            }

            internal set
            {
                this.windowSize = value;
            }
        }

        public ReadOnlyCollection<SizeInfoElement> SizeInfo
        {
            get
            {
                if (this.m_sizeInfo == null)
                {
                    this.m_sizeInfo = new ReadOnlyCollection<SizeInfoElement>(new List<SizeInfoElement>());
                }
                return this.m_sizeInfo;
            }

            internal set
            {
                this.m_sizeInfo = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.QueueId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.QueueId > 7)
            {
                context.AddRangeFaultWarning("QueueId", this.QueueId, " ", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            this.FlowId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.FlowId > 7)
            {
                context.AddRangeFaultWarning("FlowId", this.FlowId, " ", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            this.ReleaseTimer = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.ReleaseTimer < 1 || this.ReleaseTimer > 40)
            {
                context.AddRangeFaultWarning("ReleaseTimer", this.ReleaseTimer, " ", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            this.WindowSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.WindowSize > 32)
            {
                context.AddRangeFaultWarning("WindowSize", this.WindowSize, " ", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }

            List<SizeInfoElement> elements = new List<SizeInfoElement>(Math.Max(0, Math.Min((this.IeiLength - 4) / 3, 84)));
            for (int t = 0; t < (this.IeiLength - 4) / 3 && t < 84; t++)
            {
                SizeInfoElement element = new SizeInfoElement();
                element.Decode(frame, cursor, context);
                elements.Add(element);
            }

            this.SizeInfo = new ReadOnlyCollection<SizeInfoElement>(elements);
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class SizeInfoElement
        {
            private UInt16 infoValue;

            private byte index;

            public UInt16 info
            {
                get
                {
                    return this.infoValue;
                }

                internal set
                {
                    this.infoValue = value;
                }
            }

            public byte Index
            {
                get
                {
                    return this.index;
                }

                internal set
                {
                    this.index = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.info = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                this.Index = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
