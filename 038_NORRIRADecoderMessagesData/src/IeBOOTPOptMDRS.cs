/*
 * Decodes a fixed two-byte element, a length byte followed by a size byte, read in that order from
 * the same cursor.
 */
namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	/// <summary>
	/// DescriptionSpecification for IeBOOTPOptMDRS
	/// </summary>
	[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeBOOTPOptMDRS
	{
		
		private System.Byte m_length;
		
		private System.Byte m_size;
		
		/// <summary>
		/// Length of Maximum dg(reassembly) size option
		/// </summary>
		public System.Byte Length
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
		
		/// <summary>
		/// MDRS size
		/// </summary>
		public System.Byte Size
		{
			get
			{
				return this.m_size;
			}
			
			internal set
			{
				this.m_size = value;
			}
		}
		
		/// <summary>
		/// Decoding of IeBOOTPOptMDRS
		/// </summary>
		/// <param name='frame'>
		/// Data Frame that contains bits for decoding
		/// </param>
		/// <param name='cursor'>
		/// Current Cursor pointing the Data Frame
		/// </param>
		/// <param name='context'>
		/// The context of decoding process
		/// </param>
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			// Length is stored but does not decide how much is read. Exactly two bytes are
			// consumed whatever its value, so a Length of 4 still moves the cursor only two bytes.
			this.Length = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			this.Size = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
		}
	}
}
