using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Protocol Record Trace message
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePrtMessage
	{
		private ReadOnlyCollection<byte> m_contents;
	
		/// <summary>
		/// The contents of the PRT message
		/// </summary>
		public ReadOnlyCollection<byte> Contents
		{
			get
			{
				if (this.m_contents == null) {
					this.m_contents = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return this.m_contents;
			}
			internal set
			{
				this.m_contents = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context){

	        var contents = new List<byte>();
	        while (cursor.BitsLeft > 7)
	        {
	            contents.Add(frame.Data.ToByteBigEndian(cursor));
	        } 
	        this.Contents = new ReadOnlyCollection<byte>(contents);
		}

	}
}
