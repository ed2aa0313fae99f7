/*
 * Decodes a PRACH AICH timeout element: a one-byte big-endian length followed by a 16-bit
 * little-endian response value.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System;
	using System.Xml.Serialization;
	
	
	[Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpPrachAICHTimeout
	{
		// Properties
		#region internal
		private byte m_length;
		private ushort m_response;
		#endregion
		#region Length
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
		#endregion
		#region Response
		public ushort Response
		{
			get
			{
				return this.m_response;
			}
			internal set
			{
				this.m_response = value;
			}
		}
		#endregion
		public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// A length other than 2 only adds a range warning to the context; decoding goes on and
			// Response is still read from the next two bytes.
			if (!((this.m_length >= 2) 
						&& (this.m_length <= 2)))
			{
				// The reported range is the byte just read: if BitPosition is 16 after the read,
				// the warning names bits 8 to 15.
				context.AddRangeFaultWarning("Length value {0} out of range 2 and MAXINT at bit position {1} to {2}", this.Length, "2 and MAXINT", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			this.Response = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
