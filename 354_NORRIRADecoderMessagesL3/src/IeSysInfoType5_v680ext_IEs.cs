using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	// SysInfoType5-v680ext-IEs ::= SEQUENCE
// {
//	hsdpa-CellIndicator			ENUMERATED {cpichHSCommonCell,cpichHSNeighbourCell}					OPTIONAL
// }
	////🐱‍🏍UnitName = "IeSysInfoType5_v680ext_IEs", UnitType = "UNIT_CLASS", UnitAlias = "long_name1"🐱‍🏍////
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSysInfoType5_v680ext_IEs
	{
        #region Variable declaration
		
        #endregion
        
        #region Constructors

        //🐱‍🏍UnitRule = "general"🐱‍🏍//
        public IeSysInfoType5_v680ext_IEs()
        {
        }

        #endregion
		
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		
		public IeDummyIE Optionalhsdpa_CellIndicator { get; internal set; }
		// field: field:BitmapOfOptionalFlags of, Typereference: Asn1OptionalBitmap, Optional: No
		// field: field:hsdpa_CellIndicator of, Typereference: NULL, Optional: Yes, Presence: _BitmapOfOptionalFields.Bit[0]==1
        //🐱‍🏍UnitRule = "general"🐱‍🏍//
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
			IeAsn1OptionalBitmap dummyBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			dummyBitmapOfOptionalFlags.Decode(frame, cursor, context, 1); BitmapOfOptionalFlags = dummyBitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var obj = new IeDummyIE();
				obj.Decode(frame, cursor, context); Optionalhsdpa_CellIndicator = obj;
			}
		}
		
    }
	
}
