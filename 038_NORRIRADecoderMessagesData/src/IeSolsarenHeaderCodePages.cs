/*
 * Decodes a one-byte page code followed by a null-terminated ASCII page name. Both are read from
 * the same cursor, so the name starts at the byte right after the code.
 */
namespace NORRIRA.Decoder.Messages.Data
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;

	/// <summary>
	/// DescriptionSpecification for IeSolsarenHeaderCodePages
	/// </summary>
	[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeSolsarenHeaderCodePages
	{
		
		private System.Byte m_pageCode;
		
		/// <summary>
		/// Unlike the list-valued elements, this has no empty default: PageName stays null until
		/// Decode assigns it.
		/// </summary>
		private IeAsciiString_NullTerminated m_pageName;
		
		/// <summary>
		/// Page Code
		/// </summary>
		public System.Byte PageCode
		{
			get
			{
				return this.m_pageCode;
			}
			
			internal set
			{
				this.m_pageCode = value;
			}
		}
		
		/// <summary>
		/// Page Name
		/// </summary>
		public IeAsciiString_NullTerminated PageName
		{
			get
			{
				return this.m_pageName;
			}
			
			internal set
			{
				this.m_pageName = value;
			}
		}
		
		/// <summary>
		/// Decoding of IeSolsarenHeaderCodePages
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
			this.PageCode = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			IeAsciiString_NullTerminated var_PageName = new IeAsciiString_NullTerminated();
			// The nested element advances the shared cursor past the name, so whatever follows is
			// read from the position it leaves.
			var_PageName.Decode( frame, cursor, context );
			this.PageName = var_PageName;
		}
	}
}
