using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeIRAT_ParametersCDMA2000_1XRTT_v920
    {
        private IeAsn1OptionalBitmap BitmapOfOptionalFlagsField;

        private IeDummyIE e_CSFB_1XRTT_r9Field;

        private IeDummyIE Optionale_CSFB_ConcPS_Mob1XRTT_r9Field;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.BitmapOfOptionalFlagsField;
            }
            internal set
            {
                this.BitmapOfOptionalFlagsField = value;
            }
        }

        public IeDummyIE e_CSFB_1XRTT_r9
        {
            get
            {
                return this.e_CSFB_1XRTT_r9Field;
            }
            internal set
            {
                this.e_CSFB_1XRTT_r9Field = value;
            }
        }

        public IeDummyIE Optionale_CSFB_ConcPS_Mob1XRTT_r9
        {
            get
            {
                return this.Optionale_CSFB_ConcPS_Mob1XRTT_r9Field;
            }
            internal set
            {
                this.Optionale_CSFB_ConcPS_Mob1XRTT_r9Field = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsVariable = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsVariable.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagsVariable;
            IeDummyIE e_CSFB_1XRTT_r9Variable = new IeDummyIE();
            e_CSFB_1XRTT_r9Variable.Decode(frame, cursor, context);
            e_CSFB_1XRTT_r9 = e_CSFB_1XRTT_r9Variable;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE Optionale_CSFB_ConcPS_Mob1XRTT_r9Variable = new IeDummyIE();
                Optionale_CSFB_ConcPS_Mob1XRTT_r9Variable.Decode(frame, cursor, context);
                Optionale_CSFB_ConcPS_Mob1XRTT_r9 = Optionale_CSFB_ConcPS_Mob1XRTT_r9Variable;
            }
        }
    }
}
