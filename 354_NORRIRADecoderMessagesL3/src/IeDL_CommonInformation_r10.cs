namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Workflow.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// DL common information
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDL_CommonInformation_r10
    {
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeDL_CommonInformation_r10.Tagdl_dpchInfoCommon Optionaldl_dpchInfoCommon { get; internal set; }
        
        public byte _choice_4 { get; internal set; }
        
        public IeDL_CommonInformation_r10.Tagfdd Optionalfdd { get; internal set; }
        
        public IeDL_CommonInformation_r10.Tagtdd Optionaltdd { get; internal set; }
        
        public IeDummyIE Optionalmac_hsResetIndicator { get; internal set; }
        
        public IeDummyIE OptionalpostVerificationPeriod { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagdl_dpchInfoCommon
        {
            
            public byte _choice_2 { get; internal set; }
            
            public IeDL_DPCH_InfoCommon_r6 Optionaldl_DPCH_InfoCommon { get; internal set; }
            
            public IeDL_FDPCH_InfoCommon_r6 Optionaldl_FDPCH_InfoCommon { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

                switch (this._choice_2)
                {
                    case 0:
                    {
                        IeDL_DPCH_InfoCommon_r6 temp_Optionaldl_DPCH_InfoCommon = new IeDL_DPCH_InfoCommon_r6();
                        temp_Optionaldl_DPCH_InfoCommon.Decode(frame, cursor, context);
                        this.Optionaldl_DPCH_InfoCommon = temp_Optionaldl_DPCH_InfoCommon;
                        break;
                    }
                    case 1:
                    {
                        IeDL_FDPCH_InfoCommon_r6 temp_Optionaldl_FDPCH_InfoCommon = new IeDL_FDPCH_InfoCommon_r6();
                        temp_Optionaldl_FDPCH_InfoCommon.Decode(frame, cursor, context);
                        this.Optionaldl_FDPCH_InfoCommon = temp_Optionaldl_FDPCH_InfoCommon;
                        break;
                    }
                    default:
                        break;
                }
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagfdd
        {
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            
            public IeDefaultDPCH_OffsetValueFDD OptionaldefaultDPCH_OffsetValue { get; internal set; }
            
            public IeDPCH_CompressedModeInfo_r10 Optionaldpch_CompressedModeInfo { get; internal set; }
            
            public TX_DiversityMode? Optionaltx_DiversityMode { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap temp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                temp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
                this.BitmapOfOptionalFlagsfdd = temp_BitmapOfOptionalFlags;

                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDefaultDPCH_OffsetValueFDD temp_OptionaldefaultDPCH_OffsetValue = new IeDefaultDPCH_OffsetValueFDD();
                    temp_OptionaldefaultDPCH_OffsetValue.Decode(frame, cursor, context);
                    this.OptionaldefaultDPCH_OffsetValue = temp_OptionaldefaultDPCH_OffsetValue;
                }

                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                    IeDPCH_CompressedModeInfo_r10 temp_Optionaldpch_CompressedModeInfo = new IeDPCH_CompressedModeInfo_r10();
                    temp_Optionaldpch_CompressedModeInfo.Decode(frame, cursor, context);
                    this.Optionaldpch_CompressedModeInfo = temp_Optionaldpch_CompressedModeInfo;
                }

                if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
                {
                    int temp_Optionaltx_DiversityMode = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                    this.Optionaltx_DiversityMode = (TX_DiversityMode)(temp_Optionaltx_DiversityMode);
                }
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagtdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }

            public byte _choice_6 { get; internal set; }

            public IeDL_CommonInformation_r10.Tagtdd.Tagtdd384 Optionaltdd384 { get; internal set; }

            public IeDL_CommonInformation_r10.Tagtdd.Tagtdd768 Optionaltdd768 { get; internal set; }

            public byte? Optionaltstd_Indicator { get; internal set; }

            public IeDefaultDPCH_OffsetValueTDD OptionaldefaultDPCH_OffsetValue { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap temp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                temp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd = temp_BitmapOfOptionalFlags;

                this._choice_6 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));

                switch (this._choice_6)
                {
                    case 0:
                    {
                        IeDL_CommonInformation_r10.Tagtdd.Tagtdd384 temp_Optionaltdd384 = new IeDL_CommonInformation_r10.Tagtdd.Tagtdd384();
                        temp_Optionaltdd384.Decode(frame, cursor, context);
                        this.Optionaltdd384 = temp_Optionaltdd384;
                        break;
                    }
                    case 1:
                    {
                        IeDL_CommonInformation_r10.Tagtdd.Tagtdd768 temp_Optionaltdd768 = new IeDL_CommonInformation_r10.Tagtdd.Tagtdd768();
                        temp_Optionaltdd768.Decode(frame, cursor, context);
                        this.Optionaltdd768 = temp_Optionaltdd768;
                        break;
                    }
                    case 2:
                    {
                        this.Optionaltstd_Indicator = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        break;
                    }
                    default:
                        break;
                }

                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDefaultDPCH_OffsetValueTDD temp_OptionaldefaultDPCH_OffsetValue = new IeDefaultDPCH_OffsetValueTDD();
                    temp_OptionaldefaultDPCH_OffsetValue.Decode(frame, cursor, context);
                    this.OptionaldefaultDPCH_OffsetValue = temp_OptionaldefaultDPCH_OffsetValue;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagtdd384
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagtdd768
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap temp_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            temp_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = temp_BitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDL_CommonInformation_r10.Tagdl_dpchInfoCommon temp_Optionaldl_dpchInfoCommon = new IeDL_CommonInformation_r10.Tagdl_dpchInfoCommon();
                temp_Optionaldl_dpchInfoCommon.Decode(frame, cursor, context);
                this.Optionaldl_dpchInfoCommon = temp_Optionaldl_dpchInfoCommon;
            }

            this._choice_4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

            switch (this._choice_4)
            {
                case 0:
                {
                    IeDL_CommonInformation_r10.Tagfdd temp_Optionalfdd = new IeDL_CommonInformation_r10.Tagfdd();
                    temp_Optionalfdd.Decode(frame, cursor, context);
                    this.Optionalfdd = temp_Optionalfdd;
                    break;
                }
                case 1:
                {
                    IeDL_CommonInformation_r10.Tagtdd temp_Optionaltdd = new IeDL_CommonInformation_r10.Tagtdd();
                    temp_Optionaltdd.Decode(frame, cursor, context);
                    this.Optionaltdd = temp_Optionaltdd;
                    break;
                }
                default:
                    break;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE temp_Optionalmac_hsResetIndicator = new IeDummyIE();
                temp_Optionalmac_hsResetIndicator.Decode(frame, cursor, context);
                this.Optionalmac_hsResetIndicator = temp_Optionalmac_hsResetIndicator;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeDummyIE temp_OptionalpostVerificationPeriod = new IeDummyIE();
                temp_OptionalpostVerificationPeriod.Decode(frame, cursor, context);
                this.OptionalpostVerificationPeriod = temp_OptionalpostVerificationPeriod;
            }
        }
    }
}
