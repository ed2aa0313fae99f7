namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommGeneralizedSearcherLogPacket
    {
        private ReadOnlyCollection<IeQualcommGeneralizedSearcherSubPacket> m_subPackets;
        private byte version;
        private byte numSubPackets;

        public byte Version
        {
            get
            {
                return this.version;
            }
            internal set
            {
                this.version = value;
            }
        }

        public byte NumSubPackets
        {
            get
            {
                return this.numSubPackets;
            }
            internal set
            {
                this.numSubPackets = value;
            }
        }

        public ReadOnlyCollection<IeQualcommGeneralizedSearcherSubPacket> SubPackets
        {
            get
            {
                if (this.m_subPackets == null)
                {
                    List<IeQualcommGeneralizedSearcherSubPacket> list = new List<IeQualcommGeneralizedSearcherSubPacket>();
                    this.m_subPackets = new ReadOnlyCollection<IeQualcommGeneralizedSearcherSubPacket>(list);
                }
                return this.m_subPackets;
            }
            internal set
            {
                this.m_subPackets = value;
            }
        }

        public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Version = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.Version < 1) || (this.Version > 1))
            {
                context.AddRangeFaultWarning("NORRIRA.Automation.Messages.Wcdma.MsgIndecoding", this.Version, "WcdmaQualcommGeneralizedSearcherLogPacket", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            this.NumSubPackets = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.NumSubPackets < 1) || (this.NumSubPackets > 20))
            {
                context.AddRangeFaultWarning("NORRIRA.Automation.Messages.Wcdma.MsgIndecoding", this.NumSubPackets, "WcdmaQualcommGeneralizedSearcherSubPacket, Version 1", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.Move(16);
            int capacity = ((this.NumSubPackets > 20) ? 20 : this.NumSubPackets);
            List<IeQualcommGeneralizedSearcherSubPacket> list = new List<IeQualcommGeneralizedSearcherSubPacket>(capacity);
            int num2 = 0;
            while ((num2 < this.NumSubPackets) && (num2 < 20))
            {
                IeQualcommGeneralizedSearcherSubPacket item = new IeQualcommGeneralizedSearcherSubPacket();
                item.Decode(frame, cursor, context);
                list.Add(item);
                num2++;
            }
            this.SubPackets = new ReadOnlyCollection<IeQualcommGeneralizedSearcherSubPacket>(list);
        }
    }
}
