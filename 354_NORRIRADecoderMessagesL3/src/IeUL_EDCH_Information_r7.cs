using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_EDCH_Information_r7
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeDummyIE Optionalmac_es_e_resetIndicator
        {
            get;
            internal set;
        }

        public Byte _choice_2
        {
            get;
            internal set;
        }

        public Tagfdd Optionalfdd
        {
            get;
            internal set;
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd
            {
                get;
                internal set;
            }

            public IeE_DPCCH_Info_r7 Optionale_DPCCH_Info
            {
                get;
                internal set;
            }

            public IeE_DPDCH_Info_r7 Optionale_DPDCH_Info
            {
                get;
                internal set;
            }

            public IeE_DPDCH_SchedulingTransmConfiguration OptionalschedulingTransmConfiguration
            {
                get;
                internal set;
            }

            public IeUL_16QAM_Settings Optionalul_16QAM_Settings
            {
                get;
                internal set;
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlags_local = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags_local.Decode(frame, cursor, context, 4);
                BitmapOfOptionalFlagsfdd = bitmapOfOptionalFlags_local;
                if (bitmapOfOptionalFlags_local.BitFlagIsValidAndEnabled(0)) {
                    IeE_DPCCH_Info_r7 optionale_DPCCH_Info_local = new IeE_DPCCH_Info_r7();
                    optionale_DPCCH_Info_local.Decode(frame, cursor, context);
                    Optionale_DPCCH_Info = optionale_DPCCH_Info_local;
                }
                if (bitmapOfOptionalFlags_local.BitFlagIsValidAndEnabled(1)) {
                    IeE_DPDCH_Info_r7 optionale_DPDCH_Info_local = new IeE_DPDCH_Info_r7();
                    optionale_DPDCH_Info_local.Decode(frame, cursor, context);
                    Optionale_DPDCH_Info = optionale_DPDCH_Info_local;
                }
                if (bitmapOfOptionalFlags_local.BitFlagIsValidAndEnabled(2)) {
                    IeE_DPDCH_SchedulingTransmConfiguration optionalschedulingTransmConfiguration_local = new IeE_DPDCH_SchedulingTransmConfiguration();
                    optionalschedulingTransmConfiguration_local.Decode(frame, cursor, context);
                    OptionalschedulingTransmConfiguration = optionalschedulingTransmConfiguration_local;
                }
                if (bitmapOfOptionalFlags_local.BitFlagIsValidAndEnabled(3)) {
                    IeUL_16QAM_Settings optionalul_16QAM_Settings_local = new IeUL_16QAM_Settings();
                    optionalul_16QAM_Settings_local.Decode(frame, cursor, context);
                    Optionalul_16QAM_Settings = optionalul_16QAM_Settings_local;
                }
            }
        }

        public Tagtdd Optionaltdd
        {
            get;
            internal set;
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd
            {
                get;
                internal set;
            }

            public IeE_RUCCH_Info Optionale_RUCCH_Info
            {
                get;
                internal set;
            }

            public IeE_PUCH_Info Optionale_PUCH_Info
            {
                get;
                internal set;
            }

            public IeNon_ScheduledTransGrantInfoTDD Optionalnon_ScheduledTransGrantInfo
            {
                get;
                internal set;
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlags_local = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags_local.Decode(frame, cursor, context, 3);
                BitmapOfOptionalFlagstdd = bitmapOfOptionalFlags_local;
                if (bitmapOfOptionalFlags_local.BitFlagIsValidAndEnabled(0)) {
                    IeE_RUCCH_Info optionale_RUCCH_Info_local = new IeE_RUCCH_Info();
                    optionale_RUCCH_Info_local.Decode(frame, cursor, context);
                    Optionale_RUCCH_Info = optionale_RUCCH_Info_local;
                }
                if (bitmapOfOptionalFlags_local.BitFlagIsValidAndEnabled(1)) {
                    IeE_PUCH_Info optionale_PUCH_Info_local = new IeE_PUCH_Info();
                    optionale_PUCH_Info_local.Decode(frame, cursor, context);
                    Optionale_PUCH_Info = optionale_PUCH_Info_local;
                }
                if (bitmapOfOptionalFlags_local.BitFlagIsValidAndEnabled(2)) {
                    IeNon_ScheduledTransGrantInfoTDD optionalnon_ScheduledTransGrantInfo_local = new IeNon_ScheduledTransGrantInfoTDD();
                    optionalnon_ScheduledTransGrantInfo_local.Decode(frame, cursor, context);
                    Optionalnon_ScheduledTransGrantInfo = optionalnon_ScheduledTransGrantInfo_local;
                }
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags_local = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags_local.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags_local;
            if (bitmapOfOptionalFlags_local.BitFlagIsValidAndEnabled(0)) {
                IeDummyIE optionalmac_es_e_resetIndicator_local = new IeDummyIE();
                optionalmac_es_e_resetIndicator_local.Decode(frame, cursor, context);
                Optionalmac_es_e_resetIndicator = optionalmac_es_e_resetIndicator_local;
            }
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2) {
                case 0:
                    Tagfdd optionalfdd_local = new Tagfdd();
                    optionalfdd_local.Decode(frame, cursor, context);
                    Optionalfdd = optionalfdd_local;
                    break;
                case 1:
                    Tagtdd optionaltdd_local = new Tagtdd();
                    optionaltdd_local.Decode(frame, cursor, context);
                    Optionaltdd = optionaltdd_local;
                    break;
                default:
                    break;
            }
        }
    }
}
