/*
 * Represents an element that takes up no space in the frame. Decode reads nothing, leaves the
 * cursor where it was and only sets its single byte to zero.
 */
namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	/// <summary>
	/// DescriptionSpecification for IeIPAddrDepr
	/// </summary>
	[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeIPAddrDepr
	{
		
		private System.Byte m_dummy;
		
		/// <summary>
		/// IP Address
		/// </summary>
		public System.Byte dummy
		{
			get
			{
				return this.m_dummy;
			}
			
			internal set
			{
				this.m_dummy = value;
			}
		}
		
		/// <summary>
		/// Decoding of IeIPAddrDepr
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
			// Because nothing is read, whatever is decoded after this element starts at the same
			// cursor position this one was given.
			this.dummy = 0;
		}
	}
}
