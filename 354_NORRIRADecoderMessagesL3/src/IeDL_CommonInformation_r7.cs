using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    //AsnRef: TS36.331 9.2.1.24

    /// <summary>
    /// Class representing the Information Element 'DL-CommonInformation-r7'. 
    /// DL Common Information elements for MBSFN reference cell
    /// 
    /// Source specification:  TS36.331 9.2.1.24
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_CommonInformation_r7
    {

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDL_CommonInformation_r7.Tagdl_dpchInfoCommon Optionaldl_dpchInfoCommon { get; internal set; }
        public byte _choice_4 { get; internal set; }

        public IeDL_CommonInformation_r7.Tagfdd Optionalfdd { get; internal set; }

        public IeDL_CommonInformation_r7.Tagtdd Optionaltdd { get; internal set; }

        public IeDummyIE Optionalmac_hsResetIndicator { get; internal set; }
        public IeDummyIE OptionalpostVerificationPeriod { get; internal set; }

      //AsnRef:   Optional IE present if No Aliasing: MOP/P0/MS/- alation: None SEQUENCE Directly accessible
        /// <summary>
        /// Decodes information element from a stream of unaligned bits.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // Optional flag bitmap (NOT ASN!)
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;


            // 3 optional fields
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                //DEC: RRC26.331 F/0/_/-- D6:OctetStringValue:dl-dpchInfoCommon-r7
                Tagdl_dpchInfoCommon dldpchInfoCommon;
                dldpchInfoCommon = new Tagdl_dpchInfoCommon();
                dldpchInfoCommon.Decode(frame, cursor, context);
                Optionaldl_dpchInfoCommon = dldpchInfoCommon;
            }
            // CHOICE mechanism 
            _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


            switch (_choice_4)
            {
                case 0: //FDD
                    {
                        Tagfdd fdd;
                        fdd = new Tagfdd();
                        fdd.Decode(frame, cursor, context);
                        Optionalfdd = fdd;
                        break;
                    }
                case 1: //TDD
                    {
                        Tagtdd tdd;
                        tdd = new Tagtdd();
                        tdd.Decode(frame, cursor, context);
                        Optionaltdd = tdd;
                        break;
                    }

                default:
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                //DEC: RRC26.331 F/0/_/-- D6:dummyIE:mac-hsResetIndicator
                IeDummyIE macHsResetIndicator;
                macHsResetIndicator = new IeDummyIE();
                macHsResetIndicator.Decode(frame, cursor, context);
                Optionalmac_hsResetIndicator = macHsResetIndicator;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                //DEC: RRC26.331 F/0/_/-- D6:dummyIE:postVerificationPeriod
                IeDummyIE postVerificationPeriod;
                postVerificationPeriod = new IeDummyIE();
                postVerificationPeriod.Decode(frame, cursor, context);
                OptionalpostVerificationPeriod = postVerificationPeriod;
            }
        }



        [Serializable()]
        
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagdl_dpchInfoCommon
        {

            public byte _choice_2 { get; internal set; }
            public IeDL_DPCH_InfoCommon_r6 Optionaldl_DPCH_InfoCommon { get; internal set; }

            public IeDL_FDPCH_InfoCommon_r6 Optionaldl_FDPCH_InfoCommon { get; internal set; }

          //AsnRef:   P0/F/MP/- alation: None CHOICE Directly accessible
            /// <summary>
            /// Decodes information element from a stream of unaligned bits.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                // CHOICE mechanism 
                _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


                switch (_choice_2)
                {
                    case 0: //dl-DPCH-InfoCommon
                        {
                            //DEC: RRC26.331 F/0/_/-- D6:DL-DPCH-InfoCommon:container
                            IeDL_DPCH_InfoCommon_r6 dldpchInfoCommon;
                            dldpchInfoCommon = new IeDL_DPCH_InfoCommon_r6();
                            dldpchInfoCommon.Decode(frame, cursor, context);
                            Optionaldl_DPCH_InfoCommon = dldpchInfoCommon;
                            break;
                        }
                    case 1: //dl-FDPCH-InfoCommon
                        {
                            IeDL_FDPCH_InfoCommon_r6 container;
                            container = new IeDL_FDPCH_InfoCommon_r6();
                            container.Decode(frame, cursor, context);
                            Optionaldl_FDPCH_InfoCommon = container;
                            break;
                        }

                    default:
                        break;


                }

            }
        }

        [Serializable()]
        
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            public IeDefaultDPCH_OffsetValueFDD OptionaldefaultDPCH_OffsetValue { get; internal set; }

            public IeDPCH_CompressedModeInfo Optionaldpch_CompressedModeInfo { get; internal set; }
            public System.Nullable<TX_DiversityMode> Optionaltx_DiversityMode { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                // Optional flag bitmap (NOT ASN!)
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 3);
                BitmapOfOptionalFlagsfdd = bitmapOfOptionalFlagsfdd;


                // 3 optional fields
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    //DEC: RRC26.331 F/0/_/-- D6:OctetStringValue:defaultDPCH-OffsetValue-FDD
                    IeDefaultDPCH_OffsetValueFDD defaultDPCHOffsetValue;
                    defaultDPCHOffsetValue = new IeDefaultDPCH_OffsetValueFDD();
                    defaultDPCHOffsetValue.Decode(frame, cursor, context);
                    OptionaldefaultDPCH_OffsetValue = defaultDPCHOffsetValue;
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                    //DEC: RRC26.331 F/0/_/-- D6:B-DPCH-CompressedModeInfo:dpch-CompressedModeInfo
                    IeDPCH_CompressedModeInfo dpchCompressedModeInfo;
                    dpchCompressedModeInfo = new IeDPCH_CompressedModeInfo();
                    dpchCompressedModeInfo.Decode(frame, cursor, context);
                    Optionaldpch_CompressedModeInfo = dpchCompressedModeInfo;
                }
                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
                {
                    int txDiversityMode;
                    //DEC: RRC26.331 F/0/_/-- D6:TX-DiversityMode:tx-DiversityMode
                    txDiversityMode = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    Optionaltx_DiversityMode = (TX_DiversityMode)txDiversityMode;
                }
            }
        }

        [Serializable()]
        
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagtdd
        {

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
            public byte _choice_6 { get; internal set; }
            public IeDL_CommonInformation_r7.Tagtdd.Tagtdd384 Optionaltdd384 { get; internal set; }

            public IeDL_CommonInformation_r7.Tagtdd.Tagtdd768 Optionaltdd768 { get; internal set; }

            public System.Nullable<byte> Optionaltstd_Indicator { get; internal set; }
            public IeDefaultDPCH_OffsetValueTDD OptionaldefaultDPCH_OffsetValue { get; internal set; }

          //AsnRef:   P0/F/MS/- alation: None SEQUENCE Directly accessible
            /// <summary>
            /// Decodes information element from a stream of unaligned bits.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                // Optional flag bitmap (NOT ASN!)
                IeAsn1OptionalBitmap bitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagstdd = bitmapOfOptionalFlagstdd;


                // CHOICE mechanism 
                _choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);


                switch (_choice_6)
                {
                    case 0: //tdd384
                        {
                            Tagtdd384 tdd384;
                            tdd384 = new Tagtdd384();
                            tdd384.Decode(frame, cursor, context);
                            Optionaltdd384 = tdd384;
                            break;
                        }
                    case 1: //tdd768
                        {
                            Tagtdd768 tdd768;
                            tdd768 = new Tagtdd768();
                            tdd768.Decode(frame, cursor, context);
                            Optionaltdd768 = tdd768;
                            break;
                        }
                    case 2:
                        {
                            //DEC: RRC26.331 F/0/_/-- D6:tstd-Indicator
                            Optionaltstd_Indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                            break;
                        }

                    default:
                        break;


                }
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    //DEC: RRC26.331 F/0/_/-- D6:OctetStringValue:defaultDPCH_Offset
                    IeDefaultDPCH_OffsetValueTDD defaultDPCHOffset;
                    defaultDPCHOffset = new IeDefaultDPCH_OffsetValueTDD();
                    defaultDPCHOffset.Decode(frame, cursor, context);
                    OptionaldefaultDPCH_OffsetValue = defaultDPCHOffset;
                }
            }

            [Serializable()]
            
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagtdd384
            {
        //AsnRef:   %ContainerNoPrimNoSubClauseNoBitmap
                /// <summary>
                /// Decodes information element from a stream of unaligned bits.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            [Serializable()]
            
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagtdd768
            {
        //AsnRef:   %ContainerNoPrimNoSubClauseNoBitmap
                /// <summary>
                /// Decodes information element from a stream of unaligned bits.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }
    }
}
