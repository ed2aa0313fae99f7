using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>Decodes the GSM Frame Boundary Detection Results.</summary>
    /// <remarks>IE ID: 0x705D, defined at LTE_L1_DMSS_Schema_v2.29.xsd, 8/24/2016</remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteGsmFcchDetection
    {
        private TagVersion1 optionalVersion1;
        private IeDummyIE optionalUnknownVersion;

        /// <summary>Version 1</summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1
        {
            private uint gsmFrameNumber;
            private ushort lteSfn;
            private GsmBand gsmBand;
            private ushort arfcn;
            private ushort acqStartQsOffset;
            private byte toneDetetectionSuccesful;
            private ushort fcchQsOffset;
            private ushort snrEstimate;
            private uint fcchSfn;

            /// <summary>GSM Frame number.</summary>
            /// <value>LTE_L1_DMSS_Schema_v2.29.xsd  8/24/2016 GSM_FRAME_NUM  Step: 1  Type: uint32   </value>
            public uint GsmFrameNumber
            {
                get { return this.gsmFrameNumber; }
                internal set { this.gsmFrameNumber = value; }
            }



            /// <summary>Current LTE SFN number of the timetag.</summary>
            /// <value>LTE_L1_DMSS_Schema_v2.29.xsd  8/24/2016 SINGLE_SFN  Step: 1  Type: uint16   units: msec</value>
            public ushort LteSfn
            {
                get { return this.lteSfn; }
                internal set { this.lteSfn = value; }
            }



            /// <summary>Band Configuration.</summary>
            /// <value>LTE_L1_DMSS_Schema_v2.29.xsd  8/24/2016 GSM_BAND  Step: 1  Type: uint32   Enum: GsmBand</value>
            public GsmBand GsmBand
            {
                get { return this.gsmBand; }
                internal set { this.gsmBand = value; }
            }



            /// <summary>Frequency of the GSM carrier searched.</summary>
            /// <value>LTE_L1_DMSS_Schema_v2.29.xsd  8/24/2016 ARFCN  Step: 1  Type: uint16   </value>
            public ushort Arfcn
            {
                get { return this.arfcn; }
                internal set { this.arfcn = value; }
            }



            /// <summary>Time in Qs the FCCH search started.</summary>
            /// <value>LTE_L1_DMSS_Schema_v2.29.xsd  8/24/2016 ACQ_START_QS_OFFSET  Step: 1  Type: uint16   </value>
            public ushort AcqStartQsOffset
            {
                get { return this.acqStartQsOffset; }
                internal set { this.acqStartQsOffset = value; }
            }



            /// <summary>Indicates whether the tone detection threshold is exceeded by atleast one burst.</summary>
            /// <value>LTE_L1_DMSS_Schema_v2.29.xsd  8/24/2016 TONE_DET_SUCCESS  Step: 1  Type: byte   </value>
            public byte ToneDetetectionSuccesful
            {
                get { return this.toneDetetectionSuccesful; }
                internal set { this.toneDetetectionSuccesful = value; }
            }



            /// <summary>Time in Qs the FCCH was detected.</summary>
            /// <value>LTE_L1_DMSS_Schema_v2.29.xsd  8/24/2016 FCCH_QS_OFFSET  Step: 1  Type: uint16   </value>
            public ushort FcchQsOffset
            {
                get { return this.fcchQsOffset; }
                internal set { this.fcchQsOffset = value; }
            }



            /// <summary>Signal SIR for FCCH.</summary>
            /// <value>LTE_L1_DMSS_Schema_v2.29.xsd  8/24/2016 SNR_EST  Step: 125  Type: uint16   units: 0.125 db</value>
            public ushort SnrEstimate
            {
                get { return this.snrEstimate; }
                internal set { this.snrEstimate = value; }
            }



            /// <summary>GSM frame number of the F correlation peak (400 kHz).</summary>
            /// <value>LTE_L1_DMSS_Schema_v2.29.xsd  8/24/2016 FCCH_FN  Step: 1  Type: uint32   </value>
            public uint FcchSfn
            {
                get { return this.fcchSfn; }
                internal set { this.fcchSfn = value; }
            }



            /// <summary>Decodes the TagVersion1 using the Data Frame.</summary>
            /// <param name="frame">the Data Frame.</param>
            /// <param name="cursor">the position where decoding begins.</param>
            /// <param name="context">the Decoder Context.</param>
            /// <returns>void</returns>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                    this.GsmFrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    this.LteSfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    uint bandAndArfcn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                    byte[] bandAndArfcnBytes = new byte[2];
                    Cursor bandAndArfcnCursor = new Cursor<byte>(16, true);
                    bandAndArfcnBytes[0] = (byte)(bandAndArfcn >> 8 & 0xFF);
                    bandAndArfcnBytes[1] = (byte)(bandAndArfcn & 0xFF);
                    this.GsmBand = (GsmBand)DataBitConverter.ToUInt32BigEndian(bandAndArfcnBytes, bandAndArfcnCursor, 4);
                    this.Arfcn = (ushort)DataBitConverter.ToUInt32BigEndian(bandAndArfcnBytes, bandAndArfcnCursor, 12);
                    this.AcqStartQsOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    this.ToneDetetectionSuccesful = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    cursor.Move(8);
                    this.FcchQsOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    this.SnrEstimate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                    this.FcchSfn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }

        


        /// <summary>Version 1 of the IE, or null if not available.</summary>
        /// <value>SubpacketVersion=1</value>
        public TagVersion1 OptionalVersion1
        {
            get { return this.optionalVersion1; }
            internal set { this.optionalVersion1 = value; }
        }



        /// <summary>An unknown version of the IE, or null if not available.</summary>
        /// <value>SubpacketVersion!=1</value>
        public IeDummyIE OptionalUnknownVersion
        {
            get { return this.optionalUnknownVersion; }
            internal set { this.optionalUnknownVersion = value; }
        }



        /// <summary>Decodes the IE_LTE_GSMFCCH_DETECTION using the Data Frame.</summary>
        /// <param name="frame">the Data Frame.</param>
        /// <param name="cursor">the position where decoding begins.</param>
        /// <param name="context">the Decoder Context.</param>
        /// <param name="SubpacketVersion">the version of the data that is present in the frame.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            if (SubpacketVersion == 1)
            {
                TagVersion1 tagVersion1 = new TagVersion1();
                tagVersion1.Decode(frame, cursor, context);
                this.OptionalVersion1 = tagVersion1;
            }
            else
            {
                IeDummyIE unknown = new IeDummyIE();
                unknown.Decode(frame, cursor, context);
                this.OptionalUnknownVersion = unknown;
            }
            
        }
    }
}
