using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;


using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePathSearcherNORRIRAFinalReport
	{
		byte m_length;
		public byte Length
		{
			get
			{
				return this.m_length;
			}
			internal set
			{
				this.m_length = value;
			}
		}
		#region IMessageDecoder Members

		/// <param name="frame"></param>
		/// <param name="cursor"></param>
		/// <param name="context"></param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// 1. Byte: IE Length = 0
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// and police the value gainst the description, alert user if necessary
			if (this.Length > 0)
			{
				context.AddRangeFaultWarning
					(
						Strings.DECODER_IE_POLICE_WARNING_TEXT,
						this.Length,
						Strings.DECODER_IE_RANGE_POLICE_SUFFIX,
						cursor.BitPosition - 8,
						cursor.BitPosition - 1
					);
			}

		}
		#endregion
	}
}
