#region Auto Generated Code
using System;

namespace NORRIRA.Decoder.Messages.Drt
{
	/// <summary>
	/// HandOver CID Translation Message Data.
	/// DecoderId: drt
	/// ElementId:  2074
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDlMapHoCidTransData
 {
		private System.UInt16 m_anchorPreamble;
		/// <summary>
		/// TLV AnchorPreamble, DataType:ushort.
		/// Anchor BS Preamble that is synchronized with serving sector's preamble
		/// </summary>
		public System.UInt16 AnchorPreamble
		{ get
			{ return this.m_anchorPreamble; }
			internal set
			{ this.m_anchorPreamble = value; }
		}
		
		private System.UInt16 m_anchorCid;
		/// <summary>
		/// TLV AnchorCid, DataType:ushort.
		/// The CID of anchor BS before the translation
		/// </summary>
		public System.UInt16 AnchorCid
		{ get
			{ return this.m_anchorCid; }
			internal set
			{ this.m_anchorCid = value; }
		}
		
		private System.UInt16 m_activeCid;
		/// <summary>
		/// TLV ActiveCid, DataType:ushort.
		/// The new translated CID for anchor BS after translation
		/// </summary>
		public System.UInt16 ActiveCid
		{ get
			{ return this.m_activeCid; }
			internal set
			{ this.m_activeCid = value; }
		}
		
		/// <summary>
		/// Decode method for IeDlMapHoCidTransData instance
		/// </summary>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.AnchorPreamble = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.AnchorCid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.ActiveCid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}
	}
}
#endregion // Auto Generated Code
