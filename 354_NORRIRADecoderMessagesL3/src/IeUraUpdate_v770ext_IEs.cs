using System;
using System.CodeDom.Compiler;  
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUraUpdate_v770ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDummyIE Optionalsupport_hsdschReception_CellUraPch { get; internal set; }
		public IeDummyIE Optionalsupport_hsdschReception_CellFach { get; internal set; }
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
		{
			var tempBitmapOfOptionalFlags=new IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context,2);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0))
			{
				var tempOptionalsupport_hsdschReception_CellUraPch=new IeDummyIE();
				tempOptionalsupport_hsdschReception_CellUraPch.Decode(frame, cursor, context);
				Optionalsupport_hsdschReception_CellUraPch = tempOptionalsupport_hsdschReception_CellUraPch;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1))
			{
				var tempOptionalsupport_hsdschReception_CellFach=new IeDummyIE();
				tempOptionalsupport_hsdschReception_CellFach.Decode(frame, cursor, context);
				Optionalsupport_hsdschReception_CellFach = tempOptionalsupport_hsdschReception_CellFach;
			}
		}
		
	}
}
