/*
 * Decodes the MTV ESG elements status message, a TvpMessage child registered under parent value
 * 990. After the base class decodes its part, DecodeMessage reads in order a one-byte identifier,
 * a one-byte length, and two big-endian 16-bit counts for services and programs. Range checks on
 * the first two bytes only record warnings in the DecoderContext and never stop decoding.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;

	[Serializable()]
	[DisplayName("MTV ESG Elements Status")]
	[Message(MessageIdentity.TvpMtvEsgElementsStatus)]
	[ParentMessage(990, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
	[MessagePath(@"Debug;Mode Reports;BraneNia;Multimedia")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpMtvEsgElementsStatus : global::NORRIRA.Decoder.Messages.BraneNia.TvpMessage
	{
		#region Properties
		#region internal
		private byte m_iei;
		private byte m_ieiLength;
		private ushort m_services;
		private ushort m_programs;
		#endregion
		#endregion
		#region Public Properties
		/// <summary>
		/// Every instance reports itself as internal; the value is fixed and does not depend on
		/// decoded data.
		/// </summary>
		public override bool Internal
		{
			get
			{
				return true;
			}
		}
		#endregion
		#region Protected Methods
		/// <summary>
		/// Ignores the cursor and identification context and creates the message from the frame and
		/// this concrete type.
		/// </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.BraneNia.TvpMtvEsgElementsStatus));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new global::NORRIRA.Decoder.Messages.BraneNia.TvpMtvEsgElementsStatus(identity, data);
		}
		#endregion
		#region protected
		/// <summary>
		/// Protected, so instances come from CreateMessage or from subclasses, not from outside
		/// code.
		/// </summary>
		protected TvpMtvEsgElementsStatus(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		#region Iei
		public byte Iei
		{
			get
			{
				return this.m_iei;
			}
			internal set
			{
				this.m_iei = value;
			}
		}
		#endregion
		#region IeiLength
		public byte IeiLength
		{
			get
			{
				return this.m_ieiLength;
			}
			internal set
			{
				this.m_ieiLength = value;
			}
		}
		#endregion
		#region Services
		public ushort Services
		{
			get
			{
				return this.m_services;
			}
			internal set
			{
				this.m_services = value;
			}
		}
		#endregion
		#region Programs
		public ushort Programs
		{
			get
			{
				return this.m_programs;
			}
			internal set
			{
				this.m_programs = value;
			}
		}
		#endregion
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			// The base fields are decoded first, so the cursor sits at the start of this message's
			// own payload when Iei is read.
			base.DecodeMessage(frame, cursor, context);
			this.Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Any nonzero identifier adds a range warning; the value is still stored and decoding
			// continues.
			if ((this.m_iei > 0))
			{
				context.AddRangeFaultWarning("Iei value {0} out of range 0x8D at bit position {1} to {2}", this.Iei, "0x8D", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Only a length of exactly 4 passes this check, which equals the two 16-bit counts
			// read after it.
			if (!((this.m_ieiLength >= 4) 
						&& (this.m_ieiLength <= 4)))
			{
				context.AddRangeFaultWarning("IeiLength value {0} out of range 4 and MAXINT at bit position {1} to {2}", this.IeiLength, "4 and MAXINT", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
			}
			// Both counts are big-endian, unlike the little-endian 16-bit fields in the path
			// searcher item and timeout elements.
			this.Services = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			this.Programs = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
		#endregion
	}
}
