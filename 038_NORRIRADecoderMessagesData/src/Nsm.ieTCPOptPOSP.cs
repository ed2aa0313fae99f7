namespace NORRIRA.Decoder.Messages.Data {
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Business;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.Data;
	
	
	/// <summary>
	///   ie: TCP Option POSP 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeTCPOptPOSP {
		
		private byte m_length;
		
		private byte m_sF;
		
		private byte m_eF;
		
		private byte m_filler;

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
		///   Start Flag
		/// </summary>
		public byte SF {
			get {
				return this.m_sF;
			}
			internal set {
				this.m_sF = value;
			}
		}

		/// <summary>
		///   End Flag
		/// </summary>
		public byte EF {
			get {
				return this.m_eF;
			}
			internal set {
				this.m_eF = value;
			}
		}

		/// <summary>
		///   Filler
		/// </summary>
		public byte Filler {
			get {
				return this.m_filler;
			}
			internal set {
				this.m_filler = value;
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
			this.SF = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			this.EF = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			this.Filler = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
		}
	}
}
