using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Inter Event ID signal
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeInterEventID
	{
	    private byte m_id;
	
		/// <summary>
		/// Event id number
		/// </summary>
		public byte id
		{
			get
			{
				return this.m_id;
			}
			internal set
			{
				this.m_id = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {

	        this.id = frame.Data.ToByteBigEndian(cursor);
		}

	}
}
