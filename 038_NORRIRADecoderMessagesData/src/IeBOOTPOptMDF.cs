/*
 * Reads a one-byte length and then that many path bytes, storing them as a read-only list. All
 * reads go through the caller's cursor, which ends just past the final path byte. Until Decode
 * runs, PathName is an empty list rather than null.
 */
namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;

	/// <summary>
	/// DescriptionSpecification for IeBOOTPOptMDF
	/// </summary>
	[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeBOOTPOptMDF
	{
		
		/// <summary>
		/// Limit on path bytes read and on the initial list capacity.
		/// </summary>
		private const int MaxCount_PathName = 256;
		
		private ReadOnlyCollection<System.Byte> m_pathName;
		
		private System.Byte m_length;
		
		/// <summary>
		///  Length of the path name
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
		/// Path name for a boot file
		/// </summary>
		public ReadOnlyCollection<System.Byte> PathName
		{
			get
			{
				// Without this lazy default the getter would return null before Decode or after a
				// null assignment.
				if (this.m_pathName == null)
				{					
					this.m_pathName = new ReadOnlyCollection<System.Byte>(new List<System.Byte>());
				}
				return this.m_pathName;
			}
			
			internal set
			{
				this.m_pathName = value;				
			}
		}
		
		/// <summary>
		/// Decoding of IeBOOTPOptMDF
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
			// Capacity mirrors the loop bound, so a Length of 0 gives an empty list with no reads
			// beyond the prefix.
			var ths = Length > MaxCount_PathName? MaxCount_PathName : Length;
			
			List<byte> var_PathName = new List<byte>(ths);
			// Bytes are appended in frame order. With a Length of 5, list index 0 is the byte
			// right after the prefix and index 4 is the fifth.
			for(int i = 0;i < MaxCount_PathName && i < Length;i++){
				var_PathName.Add(DataBitConverter.ToByteBigEndian(frame.Data,cursor));
			}
			this.PathName = new ReadOnlyCollection<System.Byte>( var_PathName );
		}
	}
}
