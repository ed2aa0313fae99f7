namespace NORRIRA.Decoder.Messages.Data {
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Business;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.Data;
	
	
	/// <summary>
	///   ie: TCP Option LORREVEX 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeTCPOptLorrevex {
		
		private byte m_length;
		
		private ushort m_segmentSize;

		/// <summary>
		///   Length
		/// </summary>
		public byte Length {
			get {
				return this.m_length;
			}
			internal set {
				this.m_length = value;
			}
		}

		/// <summary>
		///   Segment Size
		/// </summary>
		public ushort SegmentSize {
			get {
				return this.m_segmentSize;
			}
			internal set {
				this.m_segmentSize = value;
			}
		}

		/// <summary>
		/// Decodes the current instance of this object
		/// </summary>
		/// <param name="frame">The frame containing the data to decode</param>
		/// <param name="cursor">The cursor indicating the current decoding position</param>
		/// <param name="context">The context used in this decoding session</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SegmentSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}
