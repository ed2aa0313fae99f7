namespace NORRIRA.Decoder.Messages.Data {
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Business;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.Data;
	
	
	/// <summary>
	///   ie: IP Header
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeIPHeader {
		
		private byte m_version;
		
		private IeIPv4Header m_optionalIPv4Header;
		
		private IeIPv6Header m_optionalIPv6Header;

		/// <summary>
		///   Version
		/// </summary>
		public byte Version {
			get {
				return this.m_version;
			}
			internal set {
				this.m_version = value;
			}
		}

		/// <summary>
		///   IPv4Header
		/// </summary>
		public IeIPv4Header OptionalIPv4Header {
			get {
				return this.m_optionalIPv4Header;
			}
			internal set {
				this.m_optionalIPv4Header = value;
			}
		}

		/// <summary>
		///   IPv6 Header
		/// </summary>
		public IeIPv6Header OptionalIPv6Header {
			get {
				return this.m_optionalIPv6Header;
			}
			internal set {
				this.m_optionalIPv6Header = value;
			}
		}

		/// <summary>
		/// Decodes the current instance of this object
		/// </summary>
		/// <param name="frame">The frame containing the data to decode</param>
		/// <param name="cursor">The cursor indicating the current decoding position</param>
		/// <param name="context">The context used in this decoding session</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			this.Version = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
			if ((this.Version == 4)) {
				IeIPv4Header optionalIPv4Header = new IeIPv4Header();
				optionalIPv4Header.Decode(frame, cursor, context);
				this.OptionalIPv4Header = optionalIPv4Header;
			}
			if ((this.Version == 6)) {
				IeIPv6Header optionalIPv6Header = new IeIPv6Header();
				optionalIPv6Header.Decode(frame, cursor, context);
				this.OptionalIPv6Header = optionalIPv6Header;
			}
		}
	}
}
