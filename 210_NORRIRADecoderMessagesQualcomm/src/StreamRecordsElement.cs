namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    public partial class IeQualcommPdschDecodingResultVerGteq24 {
        public partial class HarqRecordsElement
        {
            [System.SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public partial class StreamRecordsElement
            {
                #region Auto-properties

                /// <summary> 
			/// Indicates whether CRC applies to a TB or a CB. 
			/// CRC applies to 1) all CBs of a TB as a whole or 2) individual CBs 
			/// </summary>

                public LteTransportBlockCrc TransportBlockCrc
                {
                    get;
					internal set;
                }

                /// <summary> 
			/// relevant for transportBlockCrc 
			/// </summary>

                public byte Ndi
                {
                    get;
					internal set;
                }

                /// <summary> 
			/// code_block_size_plus 
			/// Beginning 8994 2.2 firmware. Must be used to discern 
			/// Spectral efficiency (SE) for RLF post 2.2 firmware 
			/// </summary>

                public ushort CodeBlockSizePlusInBits
                {
                    get;
					internal set;
                }

                /// <summary> 
			/// 8994 8.x/9.x & QST 2 FW. Specifies the number of code blocks. 
			/// The allowed value is [0, 13]. 
			/// </summary>

                public byte NumCodeBlockPlus
                {
                    get;
					internal set;
                }

                /// <summary> 
			/// Maximum Decoder Iterations. Not tested for 
			/// values !={4,5}. Most likely value = 4 since 4 iterations 
			/// should be used for hybrid-ARQ recombining at lower data 
			/// rates and 5 iterations should be used at higher data rate 
			/// where hybrid- ARQ combining is not needed. 
			/// </summary>

                public byte MaxTdecIter
                {
                    get;
					internal set;
                }

                /// <summary> 
			/// retx_num 
			/// Specifies the retransmission count 
			/// and is of the range [0,4]. 
			/// MAC or RLC could be used to 
			/// determine indication of non-ideal 
			/// conditions when re-transmissions 
			/// exceed 3 or greater. 
			/// </summary>

                public byte RetransmissionNumber
                {
                    get;
					internal set;
                }

                /// <summary> 
			/// RVid or Redundancy Version 
			/// used in L3 trace file. Used to 
			/// determine self decodability, or 
			/// system throughput at the IMCS 
			/// or TB level. RV sequence can be 
			/// configured by higher layer 
			/// instead of being fixed at 
			/// {0,2,3,1}. 
			/// </summary>

                public byte Rvid
                {
                    get;
					internal set;
                }

                /// <summary> 
			/// Companding stats 
			/// "Good", "Moderate", 
			/// "Low" or "Not Applicable" 
			/// </summary>

                public byte CompandingStats
                {
                    get;
					internal set;
                }

                /// <summary> 
			/// Indicates whether HARQ Combining is enabled or disabled 
			/// </summary>

                public EnabledBit HarqCombining
                {
                    get;
					internal set;
                }

                /// <summary> 
			/// Represents the CRC status of the decoded TB. 
			/// </summary>

                public byte DecodeTbCrc
                {
                    get;
					internal set;
                }

                /// <summary> 
			/// "For NORRIRA Investigation 12.2.9.x release. 
			/// Optional alternate format of the tb_crc field but allows 2 
			/// bits instead of 1 bit. 
			/// Available as of 8994 v2.2 FW" 
			/// </summary>

                public TagLt41 OptionalLt41
                {
                    get;
					internal set;
                }

                /// <summary> 
			/// "For NORRIRA Investigation 12.2.9.x release. 
			/// Optional information about the TB's cyclic redundancy check 
			/// (CRC) status. 
			/// Available as of 8994 v4.1 FW" 
			/// </summary>

                public TagGtEq41 OptionalGtEq41
                {
                    get;
					internal set;
                }

                /// <summary> 
			/// "This tag would be removed and replaced by the 0xB16B. 
			/// Record with the same data but enabled with high bandwidth 
			/// support. 
			/// Optional information that provides additional information on 
			/// the Log-Likelihood Ratio (LLR) extraction method for PDSCH 
			/// stats. 
			/// Available as of 8994 v4.2 FW" 
			/// </summary>

                public TagVer25 OptionalVer25
                {
                    get;
					internal set;
                }

                /// <summary> 
			/// "For NORRIRA Investigation 12.2.9.x release. 
			/// Indicates the energy metrics per code block, and should be 
			/// used along with iter_statsV2 to more accurately determine 
			/// the reason for the CBs 
			/// "Available as of 9x45 v6.x FW" 
			/// </summary>

                public TagLt101 OptionalLt101
                {
                    get;
					internal set;
                }

                /// <summary> 
			/// "Necessary for NORRIRA Investigation 15. 
			/// Indicates the energy metrics per code block, and should be used along with 
			/// the HARQ record to more accurately determine the reason for the code blocks 
			/// Available as of 9x65 v7.2 FW" 
			/// </summary>

                public TagEq101 OptionalEq101
                {
                    get;
					internal set;
                }
                #endregion

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, byte ver)
                {
                    uint _value = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                    System.Byte[] _byteArray08 = new System.Byte[4];
                    _byteArray08[0]= (byte)((_value >> 24) & 0xFF);
                    _byteArray08[1]= (byte)((_value >> 16) & 0xFF);
                    _byteArray08[2]= (byte)((_value >> 8) & 0xFF);
                    _byteArray08[3]= (byte)(_value & 0xFF);
                    Cursor _cursor08 = new ReverseCursor(32, true);

                    int tempTransportBlockCrc = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 1);
                    this.TransportBlockCrc = (LteTransportBlockCrc)tempTransportBlockCrc;

                    Ndi = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 1);

                    CodeBlockSizePlusInBits = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 13);

                    if(CodeBlockSizePlusInBits > 8191)
                        context.AddRangeFaultWarning("Invalid value in " + this.GetType().Name, CodeBlockSizePlusInBits, " for field: " + "CodeBlockSizePlusInBits valid range is: CodeBlockSizePlusInBits <= 8191", cursor.BitPosition - 13, cursor.BitPosition - 1);
                    NumCodeBlockPlus = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 4);

                    if(NumCodeBlockPlus < 1 || NumCodeBlockPlus > 13)
                        context.AddRangeFaultWarning("Invalid value in " + this.GetType().Name, NumCodeBlockPlus, " for field: " + "NumCodeBlockPlus valid range is: 1 <= NumCodeBlockPlus <= 13", cursor.BitPosition - 4, cursor.BitPosition - 1);
                    MaxTdecIter = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 4);

                    RetransmissionNumber = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 3);

                    Rvid = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 2);

                    CompandingStats = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 2);

                    int tempHarqCombining = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 1);
                    this.HarqCombining = (EnabledBit)tempHarqCombining;

                    DecodeTbCrc = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(_byteArray08, _cursor08, 1);

                    //Conditional
                    if(ver < 41)
                    {
                        TagLt41 tempOptionalLt41 = new TagLt41();
                        tempOptionalLt41.Decode(frame, cursor, context);
                        OptionalLt41 = tempOptionalLt41;
                    }
                    //Conditional
                    if(ver >= 41)
                    {
                        TagGtEq41 tempOptionalGtEq41 = new TagGtEq41();
                        tempOptionalGtEq41.Decode(frame, cursor, context);
                        OptionalGtEq41 = tempOptionalGtEq41;
                    }
                    //Conditional
                    if(ver == 25)
                    {
                        TagVer25 tempOptionalVer25 = new TagVer25();
                        tempOptionalVer25.Decode(frame, cursor, context);
                        OptionalVer25 = tempOptionalVer25;
                    }
                    //Conditional
                    if(ver < 101)
                    {
                        TagLt101 tempOptionalLt101 = new TagLt101();
                        tempOptionalLt101.Decode(frame, cursor, context);
                        OptionalLt101 = tempOptionalLt101;
                    }
                    else
                    {
                        TagEq101 tempOptionalEq101 = new TagEq101();
                        tempOptionalEq101.Decode(frame, cursor, context);
                        OptionalEq101 = tempOptionalEq101;
                    }
                }
            #region constructor(s)

            public StreamRecordsElement()
            {
            }


            #endregion
            }
        }
    }
}
