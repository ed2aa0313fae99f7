/*
 * Decodes a length-prefixed run of raw bytes. One byte gives the count, then that many bytes
 * follow and are kept as a read-only list. Both the prefix and the bytes come through the shared
 * cursor, so Decode leaves it just past the last byte read.
 */
namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	/// <summary>
	/// DescriptionSpecification for IeBOOTPOptClassId
	/// </summary>
	[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeBOOTPOptClassId
	{
		
		/// <summary>
		/// Upper bound on how many bytes the loop reads, and on the list's initial capacity.
		/// </summary>
		private const int MaxCount_ClassId = 256;
		
		private ReadOnlyCollection<System.Byte> m_classId;
		
		private System.Byte m_length;
		
		/// <summary>
		/// Length of Class ID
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
		/// Class ID
		/// </summary>
		public ReadOnlyCollection<System.Byte> ClassId
		{
			get
			{
				// Lazily substitutes an empty list, so callers never see null before Decode
				// assigns a value.
				if (this.m_classId == null)
				{					
					this.m_classId = new ReadOnlyCollection<System.Byte>(new List<System.Byte>());
				}
				return this.m_classId;
			}
			
			internal set
			{
				this.m_classId = value;				
			}
		}
		
		/// <summary>
		/// Decoding of IeBOOTPOptClassId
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
			this.Length = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			// The capacity uses the same bound as the loop below, so the list is sized to the
			// number of bytes actually read.
			var count = Length > MaxCount_ClassId ? MaxCount_ClassId : Length;
			List<byte> var_ClassId = new List<byte>(count);
			// Each read takes the next byte from the same cursor. A Length of 3 consumes four
			// bytes in all: the prefix plus three.
			for(int i = 0;i < MaxCount_ClassId&& i < Length;i++){
				var_ClassId.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
			}
			this.ClassId = new ReadOnlyCollection<System.Byte>( var_ClassId );
		}
	}
}
