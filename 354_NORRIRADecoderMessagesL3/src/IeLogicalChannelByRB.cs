namespace NORRIRA.Decoder.Messages.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
	public class IeLogicalChannelByRB 
	{		
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get; 
			internal set;
		}
		public IeRB_Identity rb_Identity
		{
			get; 
			internal set;
		}
		public byte? OptionallogChOfRb
		{
			 get; internal set;
		}
		public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
			IeRB_Identity _rb_Identity = new IeRB_Identity();
			_rb_Identity.Decode(frame, cursor, context);
			rb_Identity = _rb_Identity;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				OptionallogChOfRb = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}
	}
}
