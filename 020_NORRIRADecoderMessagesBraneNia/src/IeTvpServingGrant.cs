/*
 * Decodes a two-byte serving grant element: a length byte, then the grant byte, read in that order
 * from the shared cursor.
 */
using System;

using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTvpServingGrant
	{
		private byte m_length;
		private byte m_servingGrant;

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
		
		public byte ServingGrant
		{
			get
			{
				return this.m_servingGrant;
			}
			internal set
			{
				this.m_servingGrant = value;
			}
		}
		
		/// <summary>
		/// Consumes two bytes; the stored Length does not change how many are read.
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);				
			this.ServingGrant = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
				
		public IeTvpServingGrant()
		{
		}
	}
}
