using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_HS_DecodeStatusV3SampleDetails
    {
        IeQ_HsDecodeStatusSampleScchInfo iqHsDecodeStatusSampleScchInfo;

        public IeQ_HsDecodeStatusSampleScchInfo ScchInfo
        {
            get { return iqHsDecodeStatusSampleScchInfo; }
            internal set { iqHsDecodeStatusSampleScchInfo = value; }
        }

        TagScchPart1Case1 optionalScchPart1Case1;

        public TagScchPart1Case1 OptionalScchPart1Case1
        {
            get { return optionalScchPart1Case1; }
            internal set { optionalScchPart1Case1 = value; }
        }


        ushort fI_TBS_prim;

        public ushort FI_TBS_prim
        {
            get { return fI_TBS_prim; }
            internal set { fI_TBS_prim = value; }
        }

        ushort? fI_TBS_sec;

        public ushort? OptionalFI_TBS_sec
        {
            get { return fI_TBS_sec; }
            internal set { fI_TBS_sec = value; }
        }

        TagSCCHRAW_CASE1 optionalSCCHRAW_CASE1;

        public TagSCCHRAW_CASE1 OptionalSCCHRAW_CASE1
        {
            get { return optionalSCCHRAW_CASE1; }
            internal set { optionalSCCHRAW_CASE1 = value; }
        }

        TagSCCHRAW_CASE2 optionalSCCHRAW_CASE2;

        public TagSCCHRAW_CASE2 OptionalSCCHRAW_CASE2
        {
            get { return optionalSCCHRAW_CASE2; }
            internal set { optionalSCCHRAW_CASE2 = value; }
        }

        TagSCCHRAW_CASE3A optionalSCCHRAW_CASE3A;

        public TagSCCHRAW_CASE3A OptionalSCCHRAW_CASE3A
        {
            get { return optionalSCCHRAW_CASE3A; }
            internal set { optionalSCCHRAW_CASE3A = value; }
        }

        TagSCCHRAW_CASE3B optionalSCCHRAW_CASE3B;

        public TagSCCHRAW_CASE3B OptionalSCCHRAW_CASE3B
        {
            get { return optionalSCCHRAW_CASE3B; }
            internal set { optionalSCCHRAW_CASE3B = value; }
        }

        TagSCCHRAW_CASE4 optionalSCCHRAW_CASE4;

        public TagSCCHRAW_CASE4 OptionalSCCHRAW_CASE4
        {
            get { return optionalSCCHRAW_CASE4; }
            internal set { optionalSCCHRAW_CASE4 = value; }
        }

        TagSCCHRAW_CASE5 optionalSCCHRAW_CASE5;

        public TagSCCHRAW_CASE5 OptionalSCCHRAW_CASE5
        {
            get { return optionalSCCHRAW_CASE5; }
            internal set { optionalSCCHRAW_CASE5 = value; }
        }

        TagSCCHRAW_CASE6 optionalSCCHRAW_CASE6;

        public TagSCCHRAW_CASE6 OptionalSCCHRAW_CASE6
        {
            get { return optionalSCCHRAW_CASE6; }
            internal set { optionalSCCHRAW_CASE6 = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TrueBit SixtyFourQamConfigured, NumberOfTransportBlocks NoOfTBs, byte versionNo)
        {
            IeQ_HsDecodeStatusSampleScchInfo scchInfo = new IeQ_HsDecodeStatusSampleScchInfo();

            scchInfo.Decode(frame, cursor, context);
            this.ScchInfo = scchInfo;

            if (this.ScchInfo.HS_SCCHType != 0 & this.ScchInfo.HS_SCCHOrder == 0)
            {
                TagScchPart1Case1 scchPart1Case1 = new TagScchPart1Case1();
                
                scchPart1Case1.Decode(frame, cursor, context);
                this.OptionalScchPart1Case1= scchPart1Case1;
            }
            else
            {
                cursor.Move(16);
            }

            this.FI_TBS_prim = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                
                if (versionNo >= 6)
                {
                    if (ScchInfo.HS_SCCHType == 3 & ScchInfo.HS_SCCHOrder == 0 && NoOfTBs == NumberOfTransportBlocks.Two)
                        this.OptionalFI_TBS_sec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                }
                else
                    this.OptionalFI_TBS_sec = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

                if (this.ScchInfo.HS_SCCHOrder == 1)
                {
                    TagSCCHRAW_CASE1 sccH_RAW_CASE1= new TagSCCHRAW_CASE1();

                    sccH_RAW_CASE1.Decode(frame, cursor, context);
                    this.OptionalSCCHRAW_CASE1 = sccH_RAW_CASE1;
                }
                else if (this.ScchInfo.HS_SCCHType == 0)
                {
                    TagSCCHRAW_CASE2 sccH_RAW_CASE2 = new TagSCCHRAW_CASE2();
                    
                    sccH_RAW_CASE2.Decode(frame, cursor, context);
                    this.OptionalSCCHRAW_CASE2 = sccH_RAW_CASE2;
                }
                else if (this.ScchInfo.HS_SCCHType == 1 & SixtyFourQamConfigured == TrueBit.False & ScchInfo.HS_SCCHOrder == 0)
                {
                    TagSCCHRAW_CASE3A sccH_RAW_CASE3A = new TagSCCHRAW_CASE3A();
                   
                    sccH_RAW_CASE3A.Decode(frame, cursor, context);
                    this.OptionalSCCHRAW_CASE3A = sccH_RAW_CASE3A;
                }
                else if (this.ScchInfo.HS_SCCHType == 1 && SixtyFourQamConfigured == TrueBit.True && this.ScchInfo.HS_SCCHOrder == 0)
                {
                    TagSCCHRAW_CASE3B sccH_RAW_CASE3B = new TagSCCHRAW_CASE3B();
                    
                    sccH_RAW_CASE3B.Decode(frame, cursor, context);
                    this.OptionalSCCHRAW_CASE3B = sccH_RAW_CASE3B;
                }
                else if (this.ScchInfo.HS_SCCHType == 2 && this.ScchInfo.HS_SCCHOrder == 0)
                {
                    TagSCCHRAW_CASE4 sccH_RAW_CASE4 = new TagSCCHRAW_CASE4();
                    sccH_RAW_CASE4.Decode(frame, cursor, context);
                    this.OptionalSCCHRAW_CASE4 = sccH_RAW_CASE4;
                }
                else if (this.ScchInfo.HS_SCCHType == 3 && this.ScchInfo.HS_SCCHOrder == 0 && NoOfTBs == NumberOfTransportBlocks.One)
                {
                    TagSCCHRAW_CASE5 sccH_RAW_CASE5 = new TagSCCHRAW_CASE5();
                    sccH_RAW_CASE5.Decode(frame, cursor, context);
                    this.OptionalSCCHRAW_CASE5 = sccH_RAW_CASE5;
                }
                else if (this.ScchInfo.HS_SCCHType == 3 && this.ScchInfo.HS_SCCHOrder == 0 && NoOfTBs == NumberOfTransportBlocks.Two)
                {
                    TagSCCHRAW_CASE6 sccH_RAW_CASE6 = new TagSCCHRAW_CASE6();
                    sccH_RAW_CASE6.Decode(frame, cursor, context);
                    this.OptionalSCCHRAW_CASE6 = sccH_RAW_CASE6;
                }
                else
                    cursor.Move(32);

            if (versionNo >= 6)
            {
                if (cursor.BitsLeft >= 40)
                {
                    if (ScchInfo.HS_SCCHType == 3 & ScchInfo.HS_SCCHOrder == 0 && NoOfTBs == NumberOfTransportBlocks.Two)
                        cursor.Move(40);
                    else
                        cursor.Move(56);
                }
            }
            else
            {
                if (cursor.BitsLeft >= 144)
                    cursor.Move(144);
            }
        }

        /// <summary>
        /// TagScchPart1Case1
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagScchPart1Case1
        {
            FirmwareInterpretedModulationScheme fi_ModulationSchemeSecondary;

            public FirmwareInterpretedModulationScheme FIModulationSchemeSecondary
            {
                get { return fi_ModulationSchemeSecondary; }
                internal set { fi_ModulationSchemeSecondary = value; }
            }

            FirmwareInterpretedModulationScheme fi_ModulationSchemePrimary;

            public FirmwareInterpretedModulationScheme FIModulationSchemePrimary
            {
                get { return fi_ModulationSchemePrimary; }
                internal set { fi_ModulationSchemePrimary = value; }
            }

            byte fi_NumberOfCodes;

            public byte FINumberOfCodes
            {
                get { return fi_NumberOfCodes; }
                internal set { fi_NumberOfCodes = value; }
            }

            byte fi_CodeOffset;

            public byte FICodeOffset
            {
                get { return fi_CodeOffset; }
                internal set { fi_CodeOffset = value; }
            }
           public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                byte[] bytes = new byte[2];
                uint scchPart1Case1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                Cursor localCursor = new Cursor<byte>(16, true);
                bytes[0] = (byte)((scchPart1Case1 >> 8) & 0xFF); /* ((con MSB) >> 8) & 0xFF */
                bytes[1] = (byte)((scchPart1Case1) & 0xFF);  /* ((con LSB) ) & 0xFF */

                localCursor.Move(4);
                this.FIModulationSchemeSecondary = (FirmwareInterpretedModulationScheme)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 2);
                this.FIModulationSchemePrimary = (FirmwareInterpretedModulationScheme)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 2);
                this.FINumberOfCodes = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 4);
                this.FICodeOffset = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 4);          
            }

        }

        /// <summary>
        /// TagSCCHRAW_CASE1
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCCHRAW_CASE1
        {
            byte HS_SCCH_RAW_CASE1OrderType;

            public byte OrderType
            {
                get { return HS_SCCH_RAW_CASE1OrderType; }
                internal set { HS_SCCH_RAW_CASE1OrderType = value; }
            }
            byte HS_SCCH_RAW_CASE_1_Order;

            public byte Order
            {
                get { return HS_SCCH_RAW_CASE_1_Order; }
                internal set { HS_SCCH_RAW_CASE_1_Order = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(26);
                this.OrderType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.Order = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }

        /// <summary>
        /// TagSCCHRAW_CASE2
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCCHRAW_CASE2
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(32);
            }
        }

        /// <summary>
        /// TagSCCHRAW_CASE3A
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCCHRAW_CASE3A
        {
            byte codeGroupIndicator;

            public byte CodeGroupIndicator
            {
                get { return codeGroupIndicator; }
                internal set { codeGroupIndicator = value; }
            }
            byte codeOffsetIndicator;

            public byte CodeOffsetIndicator
            {
                get { return codeOffsetIndicator; }
                internal set { codeOffsetIndicator = value; }
            }
            byte modulationScheme;

            public byte ModulationScheme
            {
                get { return modulationScheme; }
                internal set {  modulationScheme = value; }
            }
              byte hS_TransportBlockSize;

            public byte HS_TransportBlockSize
            {
                get { return hS_TransportBlockSize; }
                internal set { hS_TransportBlockSize = value; }
            }
              byte harqProcessId;

              public byte HarqProcessId
            {
                  get { return harqProcessId; }
                  internal set { harqProcessId = value; }
            }
               byte xRV;

               public byte XRV
             {
                 get { return xRV; }
                 internal set { xRV = value; }
             }
                byte nDI;

                public byte NDI
              {
                  get { return nDI; }
                  internal set { nDI = value; }
              }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    uint scchPart1Case1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    byte[] bytes = new byte[4];
                    Cursor localCursor = new Cursor<byte>(32, true);
                    bytes[0] = (byte)((scchPart1Case1 >> 24) & 0xFF); /* ((con MSB) >> 24) & 0xFF */
                    bytes[1] = (byte)((scchPart1Case1 >> 16) & 0xFF); /* ((con MSB) >> 16) & 0xFF */
                    bytes[2] = (byte)((scchPart1Case1 >> 8) & 0xFF); /* ((con MSB) >> 8) & 0xFF */
                    bytes[3] = (byte)(scchPart1Case1 & 0xFF);  /* ((con LSB) ) & 0xFF */
                    localCursor.Move(11);
                    this.CodeGroupIndicator= (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 3);
                    this.CodeOffsetIndicator = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 4);
                    this.ModulationScheme = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 1);
                    this.HS_TransportBlockSize = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 6);
                    this.HarqProcessId = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 3);
                    this.XRV = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 3);
                    this.NDI = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 1);
                }
        }

        /// <summary>
        /// TagSCCHRAW_CASE3B
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCCHRAW_CASE3B
        {
            byte codeGroupIndicator;

            public byte CodeGroupIndicator
            {
                get { return codeGroupIndicator; }
                internal set { codeGroupIndicator = value; }
            }
            byte P_codeOffsetIndicator;

            public byte PCodeOffsetIndicator
            {
                get { return P_codeOffsetIndicator; }
                internal set { P_codeOffsetIndicator = value; }
            }
            byte modulationScheme;

            public byte ModulationScheme
            {
                get { return modulationScheme; }
                internal set { modulationScheme = value; }
            }
            byte hS_TransportBlockSize;

            public byte HS_TransportBlockSize
            {
                get { return hS_TransportBlockSize; }
                internal set { hS_TransportBlockSize = value; }
            }
            byte harqProcessId;

            public byte HarqProcessId
            {
                get { return harqProcessId; }
                internal set { harqProcessId = value; }
            }
            byte xRV;

            public byte XRV
            {
                get { return xRV; }
                internal set { xRV = value; }
            }
            byte nDI_OK;

            public byte NDI_OK
            {
                get { return nDI_OK; }
                internal set { nDI_OK = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint scchPart1Case1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] bytes = new byte[4];
                Cursor localCursor = new Cursor<byte>(32, true);
                bytes[0] = (byte)((scchPart1Case1 >> 24) & 0xFF); /* ((con MSB) >> 24) & 0xFF */
                bytes[1] = (byte)((scchPart1Case1 >> 16) & 0xFF); /* ((con MSB) >> 16) & 0xFF */
                bytes[2] = (byte)((scchPart1Case1 >> 8) & 0xFF); /* ((con MSB) >> 8) & 0xFF */
                bytes[3] = (byte)(scchPart1Case1 & 0xFF);  /* ((con LSB) ) & 0xFF */

                localCursor.Move(11);

                this.CodeGroupIndicator = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 3);
                this.PCodeOffsetIndicator = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 3);
                this.ModulationScheme = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 2);
                this.HS_TransportBlockSize = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 6);
                this.HarqProcessId = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 3);
                this.XRV = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 3);
                this.NDI_OK = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 1);
            }
        }

        /// <summary>
        /// TagSCCHRAW_CASE4
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCCHRAW_CASE4
        {
            byte codeGroupIndicator;

            public byte CodeGroupIndicator
            {
                get { return codeGroupIndicator; }
                internal set { codeGroupIndicator = value; }
            }
            byte codeOffsetIndicator;

            public byte CodeOffsetIndicator
            {
                get { return codeOffsetIndicator; }
                internal set { codeOffsetIndicator = value; }
            }
            byte modulation;

            public byte Modulation
            {
                get { return modulation; }
                internal set { modulation = value; }
            }
            byte tBSEntry;

            public byte TBSEntry
            {
                get { return tBSEntry; }
                internal set { tBSEntry = value; }
            }
            byte prevTrPtr;

            public byte PrevTrPtr
            {
                get { return prevTrPtr; }
                internal set { prevTrPtr = value; }
            }
            byte secOrThirdRetr;

            public byte SecOrThirdRetr
            {
                get { return secOrThirdRetr; }
                internal set { secOrThirdRetr = value; }
            }
              public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
              {
                  cursor.Move(11);
                  this.CodeGroupIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                  this.CodeOffsetIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                  this.Modulation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                  cursor.Move(6);
                  this.TBSEntry = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                  this.PrevTrPtr = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                  this.SecOrThirdRetr = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                  cursor.Move(1);
              }
        }

        /// <summary>
        /// TagSCCHRAW_CASE5
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCCHRAW_CASE5
        {
            byte codeGroupIndicator;

            public byte CodeGroupIndicator
            {
                get { return codeGroupIndicator; }
                internal set { codeGroupIndicator = value; }
            }
            byte codeOffsetIndicator;

            public byte CodeOffsetIndicator
            {
                get { return codeOffsetIndicator; }
                internal set { codeOffsetIndicator = value; }
            }
                  byte modulationScheme;

            public byte ModulationScheme
            {
                get { return modulationScheme; }
                internal set { modulationScheme = value; }
            }

            byte noOfTBs;

            public byte NoOfTBs
            {
                get { return noOfTBs; }
                internal set { noOfTBs = value; }
            }
            byte precodingWeightInfo;

            public byte PrecodingWeightInfo
            {
                get { return precodingWeightInfo; }
                internal set { precodingWeightInfo = value; }
            }
            byte _HS_TransportBlockSize;

            public byte HS_TransportBlockSize
            {
                get { return _HS_TransportBlockSize; }
                internal set { _HS_TransportBlockSize = value; }
            }
            byte harqProcessId;

            public byte HarqProcessId
            {
                get { return harqProcessId; }
                internal set { harqProcessId = value; }
            }
            byte redundancyConstellPrim;

            public byte RedundancyConstellPrim
            {
                get { return redundancyConstellPrim; }
                internal set { redundancyConstellPrim = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint scchPart1Case1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] bytes = new byte[4];
                Cursor localCursor = new Cursor<byte>(32, true);
                bytes[0] = (byte)((scchPart1Case1 >> 24) & 0xFF); /* ((con MSB) >> 24) & 0xFF */
                bytes[1] = (byte)((scchPart1Case1 >> 16) & 0xFF); /* ((con MSB) >> 16) & 0xFF */
                bytes[2] = (byte)((scchPart1Case1 >> 8) & 0xFF); /* ((con MSB) >> 8) & 0xFF */
                bytes[3] = (byte)(scchPart1Case1 & 0xFF);  /* ((con LSB) ) & 0xFF */

                localCursor.Move(8);

                this.CodeGroupIndicator = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 3);
                this.CodeOffsetIndicator = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 4);
                this.ModulationScheme= (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 2);
                this.NoOfTBs = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 1);
                this.PrecodingWeightInfo = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 2);
                this.HS_TransportBlockSize = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 6);
                this.HarqProcessId = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 4);
                this.RedundancyConstellPrim = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 2);
            }
        }

        /// <summary>
        /// TagSCCHRAW_CASE6
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagSCCHRAW_CASE6
        {
            byte codeGroupIndicator;

            public byte CodeGroupIndicator
            {
                get { return codeGroupIndicator; }
                internal set { codeGroupIndicator = value; }
            }
            byte codeOffsetIndicator;

            public byte CodeOffsetIndicator
            {
                get { return codeOffsetIndicator; }
                internal set { codeOffsetIndicator = value; }
            }
            byte modulationScheme;

            public byte ModulationScheme
            {
                get { return modulationScheme; }
                internal set { modulationScheme = value; }
            }
            byte noOfTBs;

            public byte NoOfTBs
            {
                get { return noOfTBs; }
                internal set { noOfTBs = value; }
            }
            byte precodingWeightInfo;

            public byte PrecodingWeightInfo
            {
                get { return precodingWeightInfo; }
                internal set { precodingWeightInfo = value; }
            }
            byte hS_TransportBlockSize_prim;

            public byte HS_TransportBlockSize_prim
            {
                get { return hS_TransportBlockSize_prim; }
                internal set { hS_TransportBlockSize_prim = value; }
            }
            byte hS_TransportBlockSize_sec;

            public byte HS_TransportBlockSize_sec
            {
                get { return hS_TransportBlockSize_sec; }
                internal set { hS_TransportBlockSize_sec = value; }
            }
            byte harqProcessId;

            public byte HarqProcessId
            {
                get { return harqProcessId; }
                internal set { harqProcessId = value; }
            }
            byte redundancyConstellPrim;

            public byte RedundancyConstellPrim
            {
                get { return redundancyConstellPrim; }
                internal set { redundancyConstellPrim = value; }
            }
            byte redundancyConstellSec;

            public byte RedundancyConstellSec
            {
                get { return redundancyConstellSec; }
                internal set { redundancyConstellSec = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                uint scchPart1Case1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                byte[] bytes = new byte[4];
                Cursor localCursor = new Cursor<byte>(32, true);
                bytes[0] = (byte)((scchPart1Case1 >> 24) & 0xFF); /* ((con MSB) >> 24) & 0xFF */
                bytes[1] = (byte)((scchPart1Case1 >> 16) & 0xFF); /* ((con MSB) >> 16) & 0xFF */
                bytes[2] = (byte)((scchPart1Case1 >> 8) & 0xFF); /* ((con MSB) >> 8) & 0xFF */
                bytes[3] = (byte)(scchPart1Case1 & 0xFF);  /* ((con LSB) ) & 0xFF */

                this.CodeGroupIndicator = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 3);
                this.CodeOffsetIndicator = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 4);
                this.ModulationScheme = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 2);
                this.NoOfTBs = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 1);
                this.PrecodingWeightInfo = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 2);
                this.HS_TransportBlockSize_prim = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 6);
                this.HS_TransportBlockSize_sec = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 6);
                this.HarqProcessId = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 4);
                this.RedundancyConstellPrim = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 2);
                this.RedundancyConstellSec = (byte)DataBitConverter.ToUInt32BigEndian(bytes, localCursor, 2);
            }
        }
    }
}
