using System;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Class to contain message IE declarations
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellAccessRestriction_v870ext
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDummyIE OptionalcellReservedForCSG { get; internal set; }
		
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			IeAsn1OptionalBitmap _loc_OptionalFlagsTemp_0 = new IeAsn1OptionalBitmap();
			_loc_OptionalFlagsTemp_0.Decode( frame, cursor, context, 1 );
			BitmapOfOptionalFlags = _loc_OptionalFlagsTemp_0;
			if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) )
			{
				IeDummyIE _loc_OptionalcellReservedForCSG_0 = new IeDummyIE();
				_loc_OptionalcellReservedForCSG_0.Decode( frame, cursor, context );
				OptionalcellReservedForCSG = _loc_OptionalcellReservedForCSG_0;
			}
	  	}
	}
}
