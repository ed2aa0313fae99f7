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
    public class IeUE_RadioAccessCapability_v790ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }

        public IeDummyIE OptionalsupportForEDPCCHPowerBoosting
        {
            get;
            internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags_local = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags_local.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags_local;
            if (bitmapOfOptionalFlags_local.BitFlagIsValidAndEnabled(0)) {
                IeDummyIE optionalsupportForEDPCCHPowerBoosting_local = new IeDummyIE();
                optionalsupportForEDPCCHPowerBoosting_local.Decode(frame, cursor, context);
                OptionalsupportForEDPCCHPowerBoosting = optionalsupportForEDPCCHPowerBoosting_local;
            }
        }
    }
}
