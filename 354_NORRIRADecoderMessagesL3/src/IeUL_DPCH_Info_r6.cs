using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility; 

namespace NORRIRA.Decoder.Messages.L3 
{
    [System.Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeUL_DPCH_Info_r6    
    {
        # region properties 

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public IeUL_DPCH_PowerControlInfo_r6 Optionalul_DPCH_PowerControlInfo { get; internal set;}
        public byte _choice_2 {get; internal set;}
        public IeUL_DPCH_Info_r6.Tagfdd  Optionalfdd {get; internal set;}
        public IeUL_DPCH_Info_r6.Tagtdd  Optionaltdd {get; internal set;}
        [System.Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public partial class Tagfdd
        {
            public ScramblingCodeType scramblingCodeType { get; internal set;}
            public IeUL_ScramblingCode scramblingCode { get; internal set;}
            public byte _choice_4 {get; internal set;}
            public IeUL_DPCH_Info_r6.Tagfdd.Tagpresent  Optionalpresent {get; internal set;}
            public IeUL_DPCH_Info_r6.Tagfdd.TagnotPresent  OptionalnotPresent {get; internal set;}

            [System.Serializable()]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public partial class Tagpresent
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagspresent { get; internal set;}
                public IeNumberOfDPDCH OptionalnumberOfDPDCH { get; internal set;}
                public SpreadingFactor spreadingFactor { get; internal set;}
                public byte tfci_Existence { get; internal set;}
                public IeNumberOfFBI_Bits OptionalnumberOfFBI_Bits { get; internal set;}
                public PuncturingLimit puncturingLimit { get; internal set;}
            }

            [System.Serializable()]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public partial class TagnotPresent
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnotPresent { get; internal set;}
                public byte tfci_Existence { get; internal set;}
                public IeNumberOfFBI_Bits OptionalnumberOfFBI_Bits { get; internal set;}
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public partial class Tagtdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set;}
            public IeUL_TimingAdvanceControl_r4 Optionalul_TimingAdvance { get; internal set;}
            public IeUL_CCTrCHList_r4 Optionalul_CCTrCHList { get; internal set;}
            public IeUL_CCTrCHListToRemove Optionalul_CCTrCHListToRemove { get; internal set;}
        }

        # endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context,1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUL_DPCH_PowerControlInfo_r6 optionalul_DPCH_PowerControlInfo = new IeUL_DPCH_PowerControlInfo_r6();
                optionalul_DPCH_PowerControlInfo.Decode(frame, cursor, context);
                Optionalul_DPCH_PowerControlInfo = optionalul_DPCH_PowerControlInfo;
            }
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2) {
                    case 0: {
                        IeUL_DPCH_Info_r6.Tagfdd optionalfdd = new Tagfdd();
                        optionalfdd.Decode(frame, cursor, context);
                        Optionalfdd = optionalfdd;
                        break;
                    }
                    case 1: {
                        IeUL_DPCH_Info_r6.Tagtdd optionaltdd = new Tagtdd();
                        optionaltdd.Decode(frame, cursor, context);
                        Optionaltdd = optionaltdd;
                        break;
                    }
            }
        }

        public partial class Tagfdd
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int	scramblingCodeType= (int)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1); 
                this.scramblingCodeType = (ScramblingCodeType) scramblingCodeType;
                IeUL_ScramblingCode scramblingCode = new IeUL_ScramblingCode();
                scramblingCode.Decode(frame, cursor, context);
                this.scramblingCode = scramblingCode;
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4) {
                    case 0: {
                        IeUL_DPCH_Info_r6.Tagfdd.Tagpresent optionalpresent = new Tagpresent();
                        optionalpresent.Decode(frame, cursor, context);
                        Optionalpresent = optionalpresent;
                        break;
                    }
                    case 1: {
                        IeUL_DPCH_Info_r6.Tagfdd.TagnotPresent optionalnotPresent = new TagnotPresent();
                        optionalnotPresent.Decode(frame, cursor, context);
                        OptionalnotPresent = optionalnotPresent;
                        break;
                    }
                }
            }

            public partial class Tagpresent
            {

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlags.Decode(frame, cursor, context,2);
                    BitmapOfOptionalFlagspresent = bitmapOfOptionalFlags;
                    if (BitmapOfOptionalFlagspresent.BitFlagIsValidAndEnabled(0))
                    {
                        IeNumberOfDPDCH optionalnumberOfDPDCH = new IeNumberOfDPDCH();
                        optionalnumberOfDPDCH.Decode(frame, cursor, context);
                        OptionalnumberOfDPDCH = optionalnumberOfDPDCH;
                    }
                    int	spreadingFactor= (int)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 3); 
                    this.spreadingFactor = (SpreadingFactor) spreadingFactor;
                    tfci_Existence = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (BitmapOfOptionalFlagspresent.BitFlagIsValidAndEnabled(1))
                    {
                        IeNumberOfFBI_Bits optionalnumberOfFBI_Bits = new IeNumberOfFBI_Bits();
                        optionalnumberOfFBI_Bits.Decode(frame, cursor, context);
                        OptionalnumberOfFBI_Bits = optionalnumberOfFBI_Bits;
                    }
                    int	puncturingLimit= (int)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 4); 
                    this.puncturingLimit = (PuncturingLimit) puncturingLimit;
                }

            }

            public partial class TagnotPresent
            {

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlags.Decode(frame, cursor, context,1);
                    BitmapOfOptionalFlagsnotPresent = bitmapOfOptionalFlags;
                    tfci_Existence = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (BitmapOfOptionalFlagsnotPresent.BitFlagIsValidAndEnabled(0))
                    {
                        IeNumberOfFBI_Bits optionalnumberOfFBI_Bits = new IeNumberOfFBI_Bits();
                        optionalnumberOfFBI_Bits.Decode(frame, cursor, context);
                        OptionalnumberOfFBI_Bits = optionalnumberOfFBI_Bits;
                    }
                }

            }

        }

        public partial class Tagtdd
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context,3);
                BitmapOfOptionalFlagstdd = bitmapOfOptionalFlags;
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    IeUL_TimingAdvanceControl_r4 optionalul_TimingAdvance = new IeUL_TimingAdvanceControl_r4();
                    optionalul_TimingAdvance.Decode(frame, cursor, context);
                    Optionalul_TimingAdvance = optionalul_TimingAdvance;
                }
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1))
                {
                    IeUL_CCTrCHList_r4 optionalul_CCTrCHList = new IeUL_CCTrCHList_r4();
                    optionalul_CCTrCHList.Decode(frame, cursor, context);
                    Optionalul_CCTrCHList = optionalul_CCTrCHList;
                }
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(2))
                {
                    IeUL_CCTrCHListToRemove optionalul_CCTrCHListToRemove = new IeUL_CCTrCHListToRemove();
                    optionalul_CCTrCHListToRemove.Decode(frame, cursor, context);
                    Optionalul_CCTrCHListToRemove = optionalul_CCTrCHListToRemove;
                }
            }

        }

    }
}
