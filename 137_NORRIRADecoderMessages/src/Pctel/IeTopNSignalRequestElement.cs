using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTopNSignalRequestElement
    {
        private System.UInt16 m_length;
        private System.Int16 m_carrierRssi_x100;
        private System.Byte m_numberOfSignals;
        private System.Byte m_numberOfAntennaPorts;
        private System.Byte m_cyclicPrefix;
        private System.Byte m_reservedforAverageCount;
        private System.Byte m_numberOfRXAntennaPorts;
        private System.UInt64 m_reserved;


        public System.UInt16 Length
        {
            get { return m_length; }
            internal set { m_length = value; }
        }

        public System.Int16 CarrierRssi_x100
        {
            get { return m_carrierRssi_x100; }
            internal set { m_carrierRssi_x100 = value; }
        }

        public System.Byte NumberOfSignals
        {
            get { return m_numberOfSignals; }
            internal set { m_numberOfSignals = value; }
        }

        public System.Byte NumberOfAntennaPorts
        {
            get { return m_numberOfAntennaPorts; }
            internal set { m_numberOfAntennaPorts = value; }
        }

        public System.Byte CyclicPrefix
        {
            get { return m_cyclicPrefix; }
            internal set { m_cyclicPrefix = value; }
        }

        public System.Byte ReservedforAverageCount
        {
            get { return m_reservedforAverageCount; }
            internal set { m_reservedforAverageCount = value; }
        }

        public System.Byte NumberOfRXAntennaPorts
        {
            get { return m_numberOfRXAntennaPorts; }
            internal set { m_numberOfRXAntennaPorts = value; }
        }

        public System.UInt64 Reserved
        {
            get { return m_reserved; }
            internal set { m_reserved = value; }
        }

        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.m_length = frame.Data.ToUInt16LittleEndian(cursor);
            this.m_carrierRssi_x100 = frame.Data.ToInt16LittleEndian(cursor);
            this.m_numberOfSignals = frame.Data.ToByteBigEndian(cursor);
            this.m_numberOfAntennaPorts = frame.Data.ToByteBigEndian(cursor);
            this.m_cyclicPrefix = frame.Data.ToByteBigEndian(cursor);
            this.m_reservedforAverageCount = frame.Data.ToByteBigEndian(cursor);
            this.m_numberOfRXAntennaPorts = frame.Data.ToByteBigEndian(cursor);
            this.m_reserved = frame.Data.ToUInt64BigEndian(cursor, 56);      //48+8 bits


        }
    }


    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRemainingCapacityElement
    {
        private System.UInt16 m_length;
        private System.UInt16 m_scanNumber;
        private System.UInt16 m_numberOfSlotsUsed;
        private System.UInt16 m_numberOfSlotsRemaining;


        public System.UInt16 Length
        {
            get { return m_length; }
            internal set { m_length = value; }
        }

        public System.UInt16 ScanNumber
        {
            get { return m_scanNumber; }
            internal set { m_scanNumber = value; }
        }

        public System.UInt16 NumberOfSlotsUsed
        {
            get { return m_numberOfSlotsUsed; }
            internal set { m_numberOfSlotsUsed = value; }
        }

        public System.UInt16 NumberOfSlotsRemaining
        {
            get { return m_numberOfSlotsRemaining; }
            internal set { m_numberOfSlotsRemaining = value; }
        }

        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.m_length = frame.Data.ToUInt16LittleEndian(cursor);
            this.m_scanNumber = frame.Data.ToUInt16LittleEndian(cursor);
            this.m_numberOfSlotsUsed = frame.Data.ToUInt16LittleEndian(cursor);
            this.m_numberOfSlotsRemaining = frame.Data.ToUInt16LittleEndian(cursor);

        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeChannelListElement
    {
        private System.UInt16 m_length;
        private PctelProtocolCodes m_protocol;
        private PctelBandCodes m_band;
        private System.UInt16 m_numberOfChannels;
        private ReadOnlyCollection<ChannelDataElement> m_channelData;


        public System.UInt16 Length
        {
            get { return m_length; }
            internal set { m_length = value; }
        }

        public PctelProtocolCodes Protocol
        {
            get { return m_protocol; }
            internal set { m_protocol = value; }
        }

        public PctelBandCodes Band
        {
            get { return m_band; }
            internal set { m_band = value; }
        }

        public System.UInt16 NumberOfChannels
        {
            get { return m_numberOfChannels; }
            internal set { m_numberOfChannels = value; }
        }

        public ReadOnlyCollection<ChannelDataElement> ChannelData
        {
            get
            {
                if (this.m_channelData == null)
                {
                    this.m_channelData = new ReadOnlyCollection<ChannelDataElement>(new List<ChannelDataElement>());
                }

                return this.m_channelData;
            }

            internal set { this.m_channelData = value; }
        }


        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class ChannelDataElement
        {
            private System.UInt16 m_channel;
            private System.Byte m_style;
            private TagLte m_tagLte;
            public TagLte OptionalLte
            {
                get { return m_tagLte; }
                internal set { m_tagLte = value; }
            }
            private TagNotLte m_tagNotLte;
            public TagNotLte OptionalNotLte
            {
                get { return m_tagNotLte; }
                internal set { m_tagNotLte = value; }
            }

            public System.UInt16 Channel
            {
                get { return m_channel; }
                internal set { m_channel = value; }
            }

            public System.Byte Style
            {
                get { return m_style; }
                internal set { m_style = value; }
            }

            public void Decode(
                NORRIRA.DataModel.DataFrame frame,
                NORRIRA.DataModel.Cursor cursor,
                NORRIRA.Decoder.Framework.DecoderContext context,
                PctelProtocolCodes Protocol
                )
            {
                this.m_channel = frame.Data.ToUInt16LittleEndian(cursor);
                this.m_style = frame.Data.ToByteBigEndian(cursor);

                if (Protocol == PctelProtocolCodes.Lte ||
                    Protocol == PctelProtocolCodes.Tdlte)
                {
                    this.OptionalLte = new TagLte();
                    this.OptionalLte.Decode(frame, cursor, context);
                }
                else
                {
                    this.OptionalNotLte = new TagNotLte();
                    this.OptionalNotLte.Decode(frame, cursor, context);
                }

                cursor.Move(8);
            }

            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagLte
            {
                private System.Byte m_fempsl_Dummy_LteProtocol;


                public System.Byte FempslDummyLteProtocol
                {
                    get { return m_fempsl_Dummy_LteProtocol; }
                    internal set { m_fempsl_Dummy_LteProtocol = value; }
                }

                public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    NORRIRA.DataModel.Cursor cursor,
                    NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.m_fempsl_Dummy_LteProtocol = 0;
                }
            }


            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagNotLte
            {
                private System.Byte m_fempsl_Dummy_NoteLteProtocol;

                public System.Byte FempslDummyNoteLteProtocol
                {
                    get { return m_fempsl_Dummy_NoteLteProtocol; }
                    internal set { m_fempsl_Dummy_NoteLteProtocol = value; }
                }

                public void Decode(
                    NORRIRA.DataModel.DataFrame frame,
                    NORRIRA.DataModel.Cursor cursor,
                    NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    this.m_fempsl_Dummy_NoteLteProtocol = 0;
                    /* 不是Lte则没有附加数据
                     */
                }
            }

        }



        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.m_length = frame.Data.ToUInt16LittleEndian(cursor);

            this.m_protocol = (PctelProtocolCodes)frame.Data.ToUInt32LittleEndian(cursor, 16);
            this.m_band = (PctelBandCodes)frame.Data.ToUInt32LittleEndian(cursor, 16);
            this.m_numberOfChannels = frame.Data.ToUInt16LittleEndian(cursor);

            int capacity = 65536;
            if (this.m_numberOfChannels <= capacity) { capacity = this.m_numberOfChannels; }

            List<ChannelDataElement> elements = new List<ChannelDataElement>(capacity);

            for (int i = 0; i < 65536 && i < this.m_numberOfChannels; i++)
            {
                ChannelDataElement element = new ChannelDataElement();
                {
                    element.Decode(frame, cursor, context, this.Protocol);
                }
                elements.Add(element);
            }

            this.ChannelData = new ReadOnlyCollection<ChannelDataElement>(elements);
        }
    }

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSyncSignalElement
    {
        private System.UInt16 m_length;
        private System.Int16 m_sortingMeasurementThreshold_x100;
        private System.UInt16 m_dataMode;
        private System.Byte m_operationalMode;
        private System.UInt64 m_reserved2;


        public System.UInt16 Length
        {
            get { return m_length; }
            internal set { m_length = value; }
        }

        public System.Int16 SortingMeasurementThreshold_x100
        {
            get { return m_sortingMeasurementThreshold_x100; }
            internal set { m_sortingMeasurementThreshold_x100 = value; }
        }

        public System.UInt16 DataMode
        {
            get { return m_dataMode; }
            internal set { m_dataMode = value; }
        }

        public System.Byte OperationalMode
        {
            get { return m_operationalMode; }
            internal set { m_operationalMode = value; }
        }

        public System.UInt64 Reserved2
        {
            get { return m_reserved2; }
            internal set { m_reserved2 = value; }
        }

        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.m_length = frame.Data.ToUInt16LittleEndian(cursor);
            this.m_sortingMeasurementThreshold_x100 = frame.Data.ToInt16LittleEndian(cursor);
            this.m_dataMode = frame.Data.ToUInt16LittleEndian(cursor);
            this.m_operationalMode = frame.Data.ToByteBigEndian(cursor);
            this.m_reserved2 = frame.Data.ToUInt64BigEndian(cursor, 56);
        }
    }
}
