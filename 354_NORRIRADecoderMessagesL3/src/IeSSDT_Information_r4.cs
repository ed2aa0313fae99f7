using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSSDT_Information_r4
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get; 
			internal set;
		}
		public S_Field s_Field
		{
			get; 
			internal set;
		}
		public CodeWordSet codeWordSet
		{
			get; 
			internal set;
		}
		public SSDT_UL? Optionalssdt_UL_r4
		{
			get; 
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap( );
					_BitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
					this.BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
					S_Field enum6 = (S_Field)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
					this.s_Field = enum6;
					CodeWordSet enum8 = (CodeWordSet)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 );
					this.codeWordSet = enum8;
					if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
					{
						SSDT_UL enum10 = (SSDT_UL)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1 );
						this.Optionalssdt_UL_r4 = enum10;
					}
		}
	}
}
