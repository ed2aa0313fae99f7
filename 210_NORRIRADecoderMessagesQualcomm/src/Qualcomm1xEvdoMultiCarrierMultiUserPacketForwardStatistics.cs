/*
 * Decodes a log record that, after the base header, carries a version byte, a 32-bit sequence
 * number and a carrier count, followed by one carrier element per counted carrier. DecodeMessage
 * reads these in strict wire order from a shared cursor. Each read starts where the previous one
 * stopped, so the reads must not be reordered. The decoded values are exposed through properties
 * with internal setters, so only code in this assembly, such as the decoder, fills them.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	
	
	[global::System.Serializable]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(4771, typeof(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage))]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((global::NORRIRA.IdentityRepository.MessageIdentity)(27555)))]
	[global::System.ComponentModel.DisplayNameAttribute("EV-DO Multicarrier Multi User Packet Forward Statistics")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class Qualcomm1xEvdoMultiCarrierMultiUserPacketForwardStatistics : global::NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage
	{
		
		private byte m_version;
		
		private uint m_logSequenceNo;
		
		private byte m_numCarriers;
		
		/// <summary>
		/// Stays null when the carrier count is zero, because the list is only built for a positive
		/// count.
		/// </summary>
		private global::System.Collections.ObjectModel.ReadOnlyCollection<IeCarrierData> m_optionalCarriersInstanceInfo;
		
		protected static new global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoMultiCarrierMultiUserPacketForwardStatistics));
		}
		
		protected static new global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new Qualcomm1xEvdoMultiCarrierMultiUserPacketForwardStatistics(identity, data);
		}
		
		protected Qualcomm1xEvdoMultiCarrierMultiUserPacketForwardStatistics(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}
		
		public byte Version
		{
			get
			{
				return this.m_version;
			}
			internal set
			{
				this.m_version = value;
			}
		}
		
		public uint LogSequenceNo
		{
			get
			{
				return this.m_logSequenceNo;
			}
			internal set
			{
				this.m_logSequenceNo = value;
			}
		}
		
		public byte NumCarriers
		{
			get
			{
				return this.m_numCarriers;
			}
			internal set
			{
				this.m_numCarriers = value;
			}
		}
		
		public global::System.Collections.ObjectModel.ReadOnlyCollection<IeCarrierData> OptionalCarriersInstanceInfo
		{
			get
			{
				return this.m_optionalCarriersInstanceInfo;
			}
			internal set
			{
				this.m_optionalCarriersInstanceInfo = value;
			}
		}
		
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// The byte orders are mixed: the one-byte fields use the big-endian reader, while the
			// sequence number on the next line is read little-endian.
			this.Version = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.LogSequenceNo = global::NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.NumCarriers = global::NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// A count of zero skips this block entirely, which leaves OptionalCarriersInstanceInfo
			// null rather than empty, so readers of that property have to allow for null.
			if ((this.NumCarriers > 0)) {
				// The list capacity and the loop are both bounded by 256. For example, a count of
				// 3 gives capacity 3, and three elements are decoded in order.
				int capacity = this.NumCarriers;
				if ((((long)(this.NumCarriers) > 256L))) {
					capacity = 256;
				}
				global::System.Collections.Generic.List<IeCarrierData> carriers = new global::System.Collections.Generic.List<IeCarrierData>(capacity);
				for (int index = 0; ((index < 256) && (index < this.NumCarriers)); index++) {
					IeCarrierData carrier = new IeCarrierData();
					// Each carrier decodes itself from the same cursor and advances it past its
					// own bytes before the next carrier begins.
					carrier.Decode(frame, cursor, context);
					carriers.Add(carrier);
				}
				this.OptionalCarriersInstanceInfo = new global::System.Collections.ObjectModel.ReadOnlyCollection<IeCarrierData>(((global::System.Collections.Generic.IList<IeCarrierData>)(carriers)));
			}
		}
	}
}
