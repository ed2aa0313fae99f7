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
    public class IeUL_EDCH_Information_r6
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

        public IeE_DPCCH_Info Optionale_DPCCH_Info
        {
            get;
            internal set;
        }

        public IeE_DPDCH_Info Optionale_DPDCH_Info
        {
            get;
            internal set;
        }

        public IeE_DPDCH_SchedulingTransmConfiguration OptionalschedulingTransmConfiguration
        {
            get;
            internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags_local = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags_local.Decode(frame, cursor, context, 4);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags_local;
            if (bitmapOfOptionalFlags_local.BitFlagIsValidAndEnabled(0)) {
                IeDummyIE optionalmac_es_e_resetIndicator_local = new IeDummyIE();
                optionalmac_es_e_resetIndicator_local.Decode(frame, cursor, context);
                Optionalmac_es_e_resetIndicator = optionalmac_es_e_resetIndicator_local;
            }
            if (bitmapOfOptionalFlags_local.BitFlagIsValidAndEnabled(1)) {
                IeE_DPCCH_Info optionale_DPCCH_Info_local = new IeE_DPCCH_Info();
                optionale_DPCCH_Info_local.Decode(frame, cursor, context);
                Optionale_DPCCH_Info = optionale_DPCCH_Info_local;
            }
            if (bitmapOfOptionalFlags_local.BitFlagIsValidAndEnabled(2)) {
                IeE_DPDCH_Info optionale_DPDCH_Info_local = new IeE_DPDCH_Info();
                optionale_DPDCH_Info_local.Decode(frame, cursor, context);
                Optionale_DPDCH_Info = optionale_DPDCH_Info_local;
            }
            if (bitmapOfOptionalFlags_local.BitFlagIsValidAndEnabled(3)) {
                IeE_DPDCH_SchedulingTransmConfiguration optionalschedulingTransmConfiguration_local = new IeE_DPDCH_SchedulingTransmConfiguration();
                optionalschedulingTransmConfiguration_local.Decode(frame, cursor, context);
                OptionalschedulingTransmConfiguration = optionalschedulingTransmConfiguration_local;
            }
        }
    }
}
