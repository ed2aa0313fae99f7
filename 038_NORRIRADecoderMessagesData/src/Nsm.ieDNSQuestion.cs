namespace NORRIRA.Decoder.Messages.Data {
	using System;
	using System.CodeDom.Compiler;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Business;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.Data;
	
	
	/// <summary>
	///   ie: DNS Question
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeDNSQuestion {
		
		private IeDNSQName m_dNSName;
		
		private ushort m_qType;
		
		private ushort m_qClass;

		/// <summary>
		///   DNS Name
		/// </summary>
		public IeDNSQName DNSName {
			get {
				return this.m_dNSName;
			}
			internal set {
				this.m_dNSName = value;
			}
		}

		/// <summary>
		///   QType
		/// </summary>
		public ushort QType {
			get {
				return this.m_qType;
			}
			internal set {
				this.m_qType = value;
			}
		}

		/// <summary>
		///   QClass
		/// </summary>
		public ushort QClass {
			get {
				return this.m_qClass;
			}
			internal set {
				this.m_qClass = value;
			}
		}

		/// <summary>
		/// Decodes the current instance of this object
		/// </summary>
		/// <param name="frame">The frame containing the data to decode</param>
		/// <param name="cursor">The cursor indicating the current decoding position</param>
		/// <param name="context">The context used in this decoding session</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			IeDNSQName dNSName = new IeDNSQName();
			dNSName.Decode(frame, cursor, context);
			this.DNSName = dNSName;
			this.QType = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if ((QType > 256)) {
				context.AddRangeFaultWarning(Resources.Format("InvalidECIOvaluefound, YBECIOvalue, X", "QType"), QType, Resources.Format("ReasonSlash11111SevereSlashFatalSlashRangeMetadata", "Value not within its valid range"), (cursor.BitPosition - 16), (cursor.BitPosition - 1));
			}
			this.QClass = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			if ((QClass > 256)) {
				context.AddRangeFaultWarning(Resources.Format("InvalidECIOvaluefound, YBECIOvalue, X", "QClass"), QClass, Resources.Format("ReasonSlash11111SevereSlashFatalSlashRangeMetadata", "Value not within its valid range"), (cursor.BitPosition - 16), (cursor.BitPosition - 1));
			}
		}
	}
}
