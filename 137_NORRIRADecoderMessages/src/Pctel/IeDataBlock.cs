namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDataBlock_CCH
    {
        
        private IeHexString_8bit si1Data;
        
        private IeHexString_8bit si2Data;
        
        private IeHexString_8bit si2bisData;
        
        private IeHexString_8bit si2terData;
        
        private IeHexString_8bit si2quaterData;
        
        private IeHexString_8bit si3Data;
        
        private IeHexString_8bit si4Data;
        
        private IeHexString_8bit si7Data;
        
        private IeHexString_8bit si8Data;
        
        private IeHexString_8bit si9Data;
        
        private IeHexString_8bit si13Data;

        private IeHexString_8bit si16Data;

        private IeHexString_8bit si17Data;

        private IeHexString_8bit si18Data;

        private IeHexString_8bit si19Data;

        private IeHexString_8bit si20Data;

        public IeHexString_8bit Optionalsi1Data
        {
            get
            {
                return this.si1Data;
            }
            internal set
            {
                this.si1Data = value;
            }
        }

        public IeHexString_8bit Optionalsi2Data
        {
            get
            {
                return this.si2Data;
            }
            internal set
            {
                this.si2Data = value;
            }
        }

        public IeHexString_8bit Optionalsi2bisData
        {
            get
            {
                return this.si2bisData;
            }
            internal set
            {
                this.si2bisData = value;
            }
        }

        public IeHexString_8bit Optionalsi2terData
        {
            get
            {
                return this.si2terData;
            }
            internal set
            {
                this.si2terData = value;
            }
        }

        public IeHexString_8bit Optionalsi2quaterData
        {
            get
            {
                return this.si2quaterData;
            }
            internal set
            {
                this.si2quaterData = value;
            }
        }

        public IeHexString_8bit Optionalsi3Data
        {
            get
            {
                return this.si3Data;
            }
            internal set
            {
                this.si3Data = value;
            }
        }

        public IeHexString_8bit Optionalsi4Data
        {
            get
            {
                return this.si4Data;
            }
            internal set
            {
                this.si4Data = value;
            }
        }

        public IeHexString_8bit Optionalsi7Data
        {
            get
            {
                return this.si7Data;
            }
            internal set
            {
                this.si7Data = value;
            }
        }

        public IeHexString_8bit Optionalsi8Data
        {
            get
            {
                return this.si8Data;
            }
            internal set
            {
                this.si8Data = value;
            }
        }

        public IeHexString_8bit Optionalsi9Data
        {
            get
            {
                return this.si9Data;
            }
            internal set
            {
                this.si9Data = value;
            }
        }

        public IeHexString_8bit Optionalsi13Data
        {
            get
            {
                return this.si13Data;
            }
            internal set
            {
                this.si13Data = value;
            }
        }

        public IeHexString_8bit Optionalsi16Data
        {
            get
            {
                return this.si16Data;
            }
            internal set
            {
                this.si16Data = value;
            }
        }

        public IeHexString_8bit Optionalsi17Data
        {
            get
            {
                return this.si17Data;
            }
            internal set
            {
                this.si17Data = value;
            }
        }

        public IeHexString_8bit Optionalsi18Data
        {
            get
            {
                return this.si18Data;
            }
            internal set
            {
                this.si18Data = value;
            }
        }

        public IeHexString_8bit Optionalsi19Data
        {
            get
            {
                return this.si19Data;
            }
            internal set
            {
                this.si19Data = value;
            }
        }

        public IeHexString_8bit Optionalsi20Data
        {
            get
            {
                return this.si20Data;
            }
            internal set
            {
                this.si20Data = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort ControlChannelMessagesReported)
        {
            if ((ControlChannelMessagesReported & 1) != 0)
            {
                IeHexString_8bit si1 = new IeHexString_8bit();
                si1.Decode(frame, cursor, context, 24);
                this.Optionalsi1Data = si1;
            }
            if ((ControlChannelMessagesReported & 2) != 0)
            {
                IeHexString_8bit si2 = new IeHexString_8bit();
                si2.Decode(frame, cursor, context, 24);
                this.Optionalsi2Data = si2;
            }
            if ((ControlChannelMessagesReported & 4) != 0)
            {
                IeHexString_8bit si2bis = new IeHexString_8bit();
                si2bis.Decode(frame, cursor, context, 24);
                this.Optionalsi2bisData = si2bis;
            }
            if ((ControlChannelMessagesReported & 8) != 0)
            {
                IeHexString_8bit si2ter = new IeHexString_8bit();
                si2ter.Decode(frame, cursor, context, 24);
                this.Optionalsi2terData = si2ter;
            }
            if ((ControlChannelMessagesReported & 16) != 0)
            {
                IeHexString_8bit si2quater = new IeHexString_8bit();
                si2quater.Decode(frame, cursor, context, 24);
                this.Optionalsi2quaterData = si2quater;
            }
            if ((ControlChannelMessagesReported & 32) != 0)
            {
                IeHexString_8bit si3 = new IeHexString_8bit();
                si3.Decode(frame, cursor, context, 24);
                this.Optionalsi3Data = si3;
            }
            if ((ControlChannelMessagesReported & 64) != 0)
            {
                IeHexString_8bit si4 = new IeHexString_8bit();
                si4.Decode(frame, cursor, context, 24);
                this.Optionalsi4Data = si4;
            }
            if ((ControlChannelMessagesReported & 128) != 0)
            {
                IeHexString_8bit si7 = new IeHexString_8bit();
                si7.Decode(frame, cursor, context, 24);
                this.Optionalsi7Data = si7;
            }
            if ((ControlChannelMessagesReported & 256) != 0)
            {
                IeHexString_8bit si8 = new IeHexString_8bit();
                si8.Decode(frame, cursor, context, 24);
                this.Optionalsi8Data = si8;
            }
            if ((ControlChannelMessagesReported & 512) != 0)
            {
                IeHexString_8bit si9 = new IeHexString_8bit();
                si9.Decode(frame, cursor, context, 24);
                this.Optionalsi9Data = si9;
            }
            if ((ControlChannelMessagesReported & 1024) != 0)
            {
                IeHexString_8bit si13 = new IeHexString_8bit();
                si13.Decode(frame, cursor, context, 24);
                this.Optionalsi13Data = si13;
            }
            if ((ControlChannelMessagesReported & 2048) != 0)
            {
                IeHexString_8bit si16 = new IeHexString_8bit();
                si16.Decode(frame, cursor, context, 24);
                this.Optionalsi16Data = si16;
            }
            if ((ControlChannelMessagesReported & 4096) != 0)
            {
                IeHexString_8bit si17 = new IeHexString_8bit();
                si17.Decode(frame, cursor, context, 24);
                this.Optionalsi17Data = si17;
            }
            if ((ControlChannelMessagesReported & 8192) != 0)
            {
                IeHexString_8bit si18 = new IeHexString_8bit();
                si18.Decode(frame, cursor, context, 24);
                this.Optionalsi18Data = si18;
            }
            if ((ControlChannelMessagesReported & 16384) != 0)
            {
                IeHexString_8bit si19 = new IeHexString_8bit();
                si19.Decode(frame, cursor, context, 24);
                this.Optionalsi19Data = si19;
            }
            if ((ControlChannelMessagesReported & 32768) != 0)
            {
                IeHexString_8bit si20 = new IeHexString_8bit();
                si20.Decode(frame, cursor, context, 24);
                this.Optionalsi20Data = si20;
            }
        }
    }
}

namespace NORRIRA.Decoder.Messages.Pctel
{
    using System.CodeDom.Compiler;
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// Container for tlv structures.
    /// </summary>
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDataBlock
    {
        private TagRSSI rssi;

        private IeDtiBsic bsic;

        private TagCI ci;

        private IeDataBlock_CCH cchData;

        public TagRSSI OptionalRSSI
        {
            get
            {
                return this.rssi;
            }
            internal set
            {
                this.rssi = value;
            }
        }

        public IeDtiBsic Optionalbsic
        {
            get
            {
                return this.bsic;
            }
            internal set
            {
                this.bsic = value;
            }
        }

        public TagCI OptionalCI
        {
            get
            {
                return this.ci;
            }
            internal set
            {
                this.ci = value;
            }
        }

        public IeDataBlock_CCH OptionalcchData
        {
            get
            {
                return this.cchData;
            }
            internal set
            {
                this.cchData = value;
            }
        }

        /// <summary>
        /// This method decodes a frame into typed structures.
        /// </summary>
        /// <param name="frame">Frame to decode</param>
        /// <param name="cursor">The cursor is an internal pointer into the DataFrame, that is used by the Decoder CodeGenerator to decode the frame. Each implemented Decode method must update the cursor appropriately.</param>
        /// <param name="context">The decode context include general decode settings such as GPS time correlation.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort DataMode, ushort ControlChannelMessagesReported)
        {
            if ((DataMode & 1) != 0)
            {
                TagRSSI rssiValue = new TagRSSI();
                rssiValue.Decode(frame, cursor, context);
                this.OptionalRSSI = rssiValue;
            }
            if ((DataMode & 2) != 0)
            {
                IeDtiBsic bsicValue = new IeDtiBsic();
                bsicValue.Decode(frame, cursor, context);
                this.Optionalbsic = bsicValue;
            }
            if ((DataMode & 512) != 0)
            {
                TagCI ciValue = new TagCI();
                ciValue.Decode(frame, cursor, context);
                this.OptionalCI = ciValue;
            }
            if ((DataMode & 16384) != 0)
            {
                IeDataBlock_CCH cchValue = new IeDataBlock_CCH();
                cchValue.Decode(frame, cursor, context, ControlChannelMessagesReported);
                this.OptionalcchData = cchValue;
            }
        }

        /// <summary>
        /// Structure for tag RSSI.
        /// </summary>
        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagRSSI
        {

            private short rssiX100;

            public short RSSI_x100
            {
                get
                {
                    return this.rssiX100;
                }
                internal set
                {
                    this.rssiX100 = value;
                }
            }

            /// <summary>
            /// This method decodes a frame into typed structures.
            /// </summary>
            /// <param name="frame">Frame to decode</param>
            /// <param name="cursor">The cursor is an internal pointer into the DataFrame, that is used by the Decoder CodeGenerator to decode the frame. Each implemented Decode method must update the cursor appropriately.</param>
            /// <param name="context">The decode context include general decode settings such as GPS time correlation.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RSSI_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }

        /// <summary>
        /// Structure for tag CI.
        /// </summary>
        [System.Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCI
        {

            private short ciX100;

            public short CI_x100
            {
                get
                {
                    return this.ciX100;
                }
                internal set
                {
                    this.ciX100 = value;
                }
            }

            /// <summary>
            /// This method decodes a frame into typed structures.
            /// </summary>
            /// <param name="frame">Frame to decode</param>
            /// <param name="cursor">The cursor is an internal pointer into the DataFrame, that is used by the Decoder CodeGenerator to decode the frame. Each implemented Decode method must update the cursor appropriately.</param>
            /// <param name="context">The decode context include general decode settings such as GPS time correlation.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.CI_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            }
        }
    }
}
