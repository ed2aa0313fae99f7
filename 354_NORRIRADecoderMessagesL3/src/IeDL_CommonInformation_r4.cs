using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeDL_CommonInformation_r4
    {
        // Constructors
        public IeDL_CommonInformation_r4()
        {
        }
        
      
        // Fields
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDL_DPCH_InfoCommon_r4 Optionaldl_DPCH_InfoCommon { get; internal set; }
        public byte _choice_2 { get; internal set; }
        public Tagfdd Optionalfdd { get; internal set; }
        public Tagtdd Optionaltdd { get; internal set; }
        
        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDL_DPCH_InfoCommon_r4 Optionaldl_DPCH_InfoCommon = new IeDL_DPCH_InfoCommon_r4();
                Optionaldl_DPCH_InfoCommon.Decode(frame, cursor, context);
                this.Optionaldl_DPCH_InfoCommon = Optionaldl_DPCH_InfoCommon;
            }
            this._choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_2)
            {
                case 0:
                    Tagfdd Optionalfdd = new Tagfdd();
                    Optionalfdd.Decode(frame, cursor, context);
                    this.Optionalfdd = Optionalfdd;
                    break;


                case 1:
                    Tagtdd Optionaltdd = new Tagtdd();
                    Optionaltdd.Decode(frame, cursor, context);
                    this.Optionaltdd = Optionaltdd;
                    break;


                default:
                    break;
            }
        }
        
        // Nested Types
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagfdd
        {
            // Constructors
            public Tagfdd()
            {
            }
            
            // Fields
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            public IeDefaultDPCH_OffsetValueFDD OptionaldefaultDPCH_OffsetValue { get; internal set; }
            public IeDPCH_CompressedModeInfo Optionaldpch_CompressedModeInfo { get; internal set; }
            public System.Nullable<TX_DiversityMode> Optionaltx_DiversityMode { get; internal set; }
            public IeSSDT_Information_r4 Optionaldummy { get; internal set; }
            
            // Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 4);
                this.BitmapOfOptionalFlagsfdd = BitmapOfOptionalFlagsfdd;
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDefaultDPCH_OffsetValueFDD OptionaldefaultDPCH_OffsetValue = new IeDefaultDPCH_OffsetValueFDD();
                    OptionaldefaultDPCH_OffsetValue.Decode(frame, cursor, context);
                    this.OptionaldefaultDPCH_OffsetValue = OptionaldefaultDPCH_OffsetValue;
                }
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                    IeDPCH_CompressedModeInfo Optionaldpch_CompressedModeInfo = new IeDPCH_CompressedModeInfo();
                    Optionaldpch_CompressedModeInfo.Decode(frame, cursor, context);
                    this.Optionaldpch_CompressedModeInfo = Optionaldpch_CompressedModeInfo;
                }
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
                {
                    int Optionaltx_DiversityMode = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    this.Optionaltx_DiversityMode = (TX_DiversityMode) Optionaltx_DiversityMode;
                }
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(3))
                {
                    IeSSDT_Information_r4 Optionaldummy = new IeSSDT_Information_r4();
                    Optionaldummy.Decode(frame, cursor, context);
                    this.Optionaldummy = Optionaldummy;
                }
            }
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagtdd
        {
            // Constructors
            public Tagtdd()
            {
            }
            
            // Fields
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
            public byte _choice_4 { get; internal set; }
            public Tagtdd384 Optionaltdd384 { get; internal set; }
            public System.Nullable<byte> Optionaltstd_Indicator { get; internal set; }
            public IeDefaultDPCH_OffsetValueTDD OptionaldefaultDPCH_OffsetValue { get; internal set; }
            
            // Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd = BitmapOfOptionalFlagstdd;
                this._choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (this._choice_4)
                {
                    case 0:
                        Tagtdd384 Optionaltdd384 = new Tagtdd384();
                        Optionaltdd384.Decode(frame, cursor, context);
                        this.Optionaltdd384 = Optionaltdd384;
                        break;


                    case 1:
                        byte Optionaltstd_Indicator = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        this.Optionaltstd_Indicator = Optionaltstd_Indicator;
                        break;


                    default:
                        break;
                }
                if (this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    IeDefaultDPCH_OffsetValueTDD OptionaldefaultDPCH_OffsetValue = new IeDefaultDPCH_OffsetValueTDD();
                    OptionaldefaultDPCH_OffsetValue.Decode(frame, cursor, context);
                    this.OptionaldefaultDPCH_OffsetValue = OptionaldefaultDPCH_OffsetValue;
                }
            }
            
            // Nested Types
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagtdd384
            {
                // Constructors
                public Tagtdd384()
                {
                }
                
          
                // Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }
    }
}
