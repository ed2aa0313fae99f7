using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	// NewInterFreqCell-LCR-v8a0ext ::= SEQUENCE
// {
//	cellInfo-LCR-r8					CellInfo-LCR-r8-ext																	OPTIONAL
// }
	////🐱‍🏍UnitName = "IeNewInterFreqCell_LCR_v8a0ext", UnitType = "UNIT_CLASS", UnitAlias = "long_name1"🐱‍🏍////
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNewInterFreqCell_LCR_v8a0ext
	{
        #region Variable declaration
		
        #endregion
        
        #region Constructors

        //🐱‍🏍UnitRule = "general"🐱‍🏍//
        public IeNewInterFreqCell_LCR_v8a0ext()
        {
        }

        #endregion
		
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		
		public IeCellInfo_LCR_r8_ext OptionalcellInfo_LCR_r8 { get; internal set; }
		// field: field:cellInfo_LCR_r8 of, Typereference: CellInfo-LCR-r8-ext, Optional: Yes, Presence: _BitmapOfOptionalFields.Bit[0]==1
        //🐱‍🏍UnitRule = "general"🐱‍🏍//
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
			IeAsn1OptionalBitmap dummyBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			dummyBitmapOfOptionalFlags.Decode(frame, cursor, context, 1); BitmapOfOptionalFlags = dummyBitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var obj = new IeCellInfo_LCR_r8_ext();
				obj.Decode(frame, cursor, context); OptionalcellInfo_LCR_r8 = obj;
			}
		}
		
    }
	
}
