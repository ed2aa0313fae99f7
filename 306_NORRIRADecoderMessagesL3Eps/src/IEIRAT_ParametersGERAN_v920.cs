using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeIRAT_ParametersGERAN_v920
    {
        private IeAsn1OptionalBitmap BitmapOfOptionalFlagsField;

        private IeDummyIE Optionaldtm_r9Field;

        private IeDummyIE Optionale_RedirectionGERAN_r9Field;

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

        public IeDummyIE Optionaldtm_r9
        {
            get
            {
                return this.Optionaldtm_r9Field;
            }
            internal set
            {
                this.Optionaldtm_r9Field = value;
            }
        }

        public IeDummyIE Optionale_RedirectionGERAN_r9
        {
            get
            {
                return this.Optionale_RedirectionGERAN_r9Field;
            }
            internal set
            {
                this.Optionale_RedirectionGERAN_r9Field = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsVariable = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsVariable.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagsVariable;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE Optionaldtm_r9Variable = new IeDummyIE();
                Optionaldtm_r9Variable.Decode(frame, cursor, context);
                Optionaldtm_r9 = Optionaldtm_r9Variable;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE Optionale_RedirectionGERAN_r9Variable = new IeDummyIE();
                Optionale_RedirectionGERAN_r9Variable.Decode(frame, cursor, context);
                Optionale_RedirectionGERAN_r9 = Optionale_RedirectionGERAN_r9Variable;
            }
        }
    }
}
