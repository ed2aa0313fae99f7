using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3 
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_InformationPerRL_r6
    {
        public IeDL_InformationPerRL_r6()
        {
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public byte _choice_2 { get; internal set; }

        public Tagfdd Optionalfdd { get; internal set; }

        public IePrimaryCCPCH_Info_r4 Optionaltdd { get; internal set; }

        public Tagdl_dpchInfo Optionaldl_dpchInfo { get; internal set; }

        public IeE_AGCH_Information Optionale_AGCH_Information { get; internal set; }

        public Tage_HICH_Info Optionale_HICH_Info { get; internal set; }

        public Tage_RGCH_Info Optionale_RGCH_Info { get; internal set; }

        public IeCellIdentity Optionalcell_id { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    Optionalfdd = new Tagfdd();
                    Optionalfdd.Decode(frame, cursor, context);
                    break;
                case 1:
                    Optionaltdd = new IePrimaryCCPCH_Info_r4();
                    Optionaltdd.Decode(frame, cursor, context);
                    break;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionaldl_dpchInfo = new Tagdl_dpchInfo();
                Optionaldl_dpchInfo.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeE_AGCH_Information ieE_AGCH_Information = new IeE_AGCH_Information();
                ieE_AGCH_Information.Decode(frame, cursor, context);
                Optionale_AGCH_Information = ieE_AGCH_Information;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                Optionale_HICH_Info = new Tage_HICH_Info();
                Optionale_HICH_Info.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                Optionale_RGCH_Info = new Tage_RGCH_Info();
                Optionale_RGCH_Info.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                IeCellIdentity ieCellIdentity = new IeCellIdentity();
                ieCellIdentity.Decode(frame, cursor, context);
                Optionalcell_id = ieCellIdentity;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }

            public byte servingHSDSCH_RL_indicator { get; internal set; }

            public byte servingEDCH_RL_indicator { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IePrimaryCPICH_Info ieePrimaryCPICH_Info = new IePrimaryCPICH_Info();
                ieePrimaryCPICH_Info.Decode(frame, cursor, context);
                primaryCPICH_Info = ieePrimaryCPICH_Info;
                servingHSDSCH_RL_indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                servingEDCH_RL_indicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagdl_dpchInfo
        {

            public byte _choice_4 { get; internal set; }

            public IeDL_DPCH_InfoPerRL_r6 Optionaldl_DPCH_InfoPerRL { get; internal set; }

            public IeDL_FDPCH_InfoPerRL_r6 Optionaldl_FDPCH_InfoPerRL { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                    case 0:
                        Optionaldl_DPCH_InfoPerRL = new IeDL_DPCH_InfoPerRL_r6();
                        Optionaldl_DPCH_InfoPerRL.Decode(frame, cursor, context);
                        break;
                    case 1:
                        Optionaldl_FDPCH_InfoPerRL = new IeDL_FDPCH_InfoPerRL_r6();
                        Optionaldl_FDPCH_InfoPerRL.Decode(frame, cursor, context);
                        break;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage_HICH_Info
        {

            public byte _choice_6 { get; internal set; }

            public IeE_HICH_Information Optionale_HICH_Information { get; internal set; }

            public TagreleaseIndicator OptionalreleaseIndicator { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_6)
                {
                    case 0:
                        Optionale_HICH_Information = new IeE_HICH_Information();
                        Optionale_HICH_Information.Decode(frame, cursor, context);
                        break;
                    case 1:
                        OptionalreleaseIndicator = new TagreleaseIndicator();
                        OptionalreleaseIndicator.Decode(frame, cursor, context);
                        break;
                }
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagreleaseIndicator
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage_RGCH_Info
        {

            public byte _choice_8 { get; internal set; }

            public IeE_RGCH_Information Optionale_RGCH_Information { get; internal set; }

            public TagreleaseIndicator_1 OptionalreleaseIndicator_1 { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_8)
                {
                    case 0:
                        Optionale_RGCH_Information = new IeE_RGCH_Information();
                        Optionale_RGCH_Information.Decode(frame, cursor, context);
                        break;
                    case 1:
                        OptionalreleaseIndicator_1 = new TagreleaseIndicator_1();
                        OptionalreleaseIndicator_1.Decode(frame, cursor, context);
                        break;
                }
            }
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagreleaseIndicator_1
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }
    }
}
