using System;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// ECXTXT
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementCommand_r10
    {
        public Byte _choice_2 { get; internal set; } // EndOfChoiceIdentifier

        public IeMeasurementType_r10 Optionalsetup { get; internal set; } // INSIDEIF
        public Tagmodify Optionalmodify { get; internal set; } // INSIDEIF
        public Tagrelease Optionalrelease { get; internal set; } // INSIDEIF
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // @d1 ChoiceIdentifier  
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case 0:
                    {
                        // @d1 UV  
                        IeMeasurementType_r10 lIeMeasurementType_r10 = new IeMeasurementType_r10();
                        lIeMeasurementType_r10.Decode(frame, cursor, context);
                        Optionalsetup = lIeMeasurementType_r10;
                    }
                    break;
                case 1:
                    {
                        // @d1m LocalMethodCallExpr  
                        Tagmodify t = new Tagmodify();
                        t.Decode(frame, cursor, context);
                        Optionalmodify = t;
                    }
                    break;
                case 2:
                    {
                        // @d1m LocalMethodCallExpr  
                        Tagrelease t = new Tagrelease();
                        t.Decode(frame, cursor, context);
                        Optionalrelease = t;
                    }
                    break;
            }
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagmodify
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsmodify { get; internal set; } // HasOptionals
            public IeMeasurementType_r10 OptionalmeasurementType { get; internal set; } // INSIDEIFM
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // @d2 U-SetupHeader  
                IeAsn1OptionalBitmap t_bitmap = new IeAsn1OptionalBitmap();
                t_bitmap.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsmodify = t_bitmap;

                // @d2 IFM  
                if (BitmapOfOptionalFlagsmodify.BitFlagIsValidAndEnabled(0))
                {//Check if optional present   
                    // @d2 UV  
                    IeMeasurementType_r10 lIeMeasurementType_r10 = new IeMeasurementType_r10();
                    lIeMeasurementType_r10.Decode(frame, cursor, context);
                    OptionalmeasurementType = lIeMeasurementType_r10;
                }
            }
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagrelease
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
