using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// IE MbmsContextStatus
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMbmsContextStatus
	{
		public byte Length { get; internal set; }

		public ReadOnlyCollection<byte> OptionalMbmsContextStatusContents { get; internal set; }

		public TagOCT_NOT_INCL OptionalOCT_NOT_INCL { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if ( this.Length > 16 )
				context.AddRangeFaultWarning("Length", this.Length, "[0 - 16]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			cursor.PushBitLimit(this.Length * 8);
			try
			{
				if ( this.Length > 0 )
				{
					List<byte> mbmsContextStatusContents = new List<byte>(this.Length > 16 ? 16 : this.Length);
					
					for ( int i = 0; i < 16 && i < this.Length; i++ )
					{
						mbmsContextStatusContents.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
					}
					this.OptionalMbmsContextStatusContents = new ReadOnlyCollection<byte>(mbmsContextStatusContents);
				}
				else
				{
					TagOCT_NOT_INCL local_OCT_NOT_INCL = new TagOCT_NOT_INCL();
					local_OCT_NOT_INCL.Decode(frame, cursor, context);
					this.OptionalOCT_NOT_INCL = local_OCT_NOT_INCL;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		/// <summary>
		/// TagOCT_NOT_INCL
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagOCT_NOT_INCL
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
