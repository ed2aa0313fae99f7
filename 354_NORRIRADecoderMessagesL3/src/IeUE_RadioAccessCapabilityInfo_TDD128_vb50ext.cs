using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3

{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapabilityInfo_TDD128_vb50ext
    {



        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
        public IeMeasurementCapabilityTDD_vb50ext OptionalmeasurementCapabilityTDD
        {
            get;
            internal set;
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            {
                tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            }
            this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasurementCapabilityTDD_vb50ext tempOptionalmeasurementCapabilityTDD = new IeMeasurementCapabilityTDD_vb50ext();
                {
                    tempOptionalmeasurementCapabilityTDD.Decode(frame, cursor, context);
                }
                this.OptionalmeasurementCapabilityTDD = tempOptionalmeasurementCapabilityTDD;
            }
        }
    }
}
