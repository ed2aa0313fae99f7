using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Implement IeMBMS_Parameters_r11 coding/decoding.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_Parameters_r11 //SEQUENCE
    {
        //This stores the bitmap flags for all OPTIONAL and DEFAULT data elements
        //for the IeMBMS_Parameters_r11 object. The value must be tested before accessing
        //any of the OPTIONAL data elements.
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        private IeDummyIE _Optionalmbms_SCell_r11; //IeDummyIE
        private IeDummyIE _Optionalmbms_NonServingCell_r11; //IeDummyIE
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
        { 
            get 
            {
                return _BitmapOfOptionalFlags;
            } 
            internal set
            {
                _BitmapOfOptionalFlags = value;
            }
        }

        public IeDummyIE Optionalmbms_SCell_r11 
        { 
            get 
            {
                return _Optionalmbms_SCell_r11;
            } 
            internal set
            {
                _Optionalmbms_SCell_r11 = value;
            }
        }

        public IeDummyIE Optionalmbms_NonServingCell_r11 
        { 
            get 
            {
                return _Optionalmbms_NonServingCell_r11;
            } 
            internal set
            {
                _Optionalmbms_NonServingCell_r11 = value;
            }
        }

        /// <summary>
        /// Perform the LTE RRC PDU Decoding of IeMBMS_Parameters_r11
        /// </summary>
        /// <param name="frame">The data of type DataFrame</param>
        /// <param name="cursor">DataFrame Position and bookmarks</param>
        /// <param name="context">Decoder Context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            // OPTIONAL GROUP Optionalmbms_SCell_r11 
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDummyIE opfieldmbms_SCell_r11 = new IeDummyIE();
                opfieldmbms_SCell_r11.Decode(frame, cursor, context);
                Optionalmbms_SCell_r11 = opfieldmbms_SCell_r11;
            }

            // OPTIONAL GROUP Optionalmbms_NonServingCell_r11 
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeDummyIE opfieldmbms_NonServingCell_r11 = new IeDummyIE();
                opfieldmbms_NonServingCell_r11.Decode(frame, cursor, context);
                Optionalmbms_NonServingCell_r11 = opfieldmbms_NonServingCell_r11;
            }
        }
    }
}
