using System;
using System.Text;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.LG
{
    /// <summary>
    /// LTE L1 PUSCH PHY Throughput
    /// </summary>
    [Serializable]
	
	[MessageAttribute(MessageIdentity.LteL1PuschPhyThroughput)]
	[ParentMessageAttribute(45141, typeof(LGLogMessage))]
	[DisplayName( "LTE L1 PUSCH PHY Throughput" )]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class LGLteL1PuschPhyThroughput : LGLogMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteL1PuschPhyThroughput));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteL1PuschPhyThroughput(identity, data);
		}

		/// <summary>
		/// LTE L1 PUSCH PHY Throughput Message
		/// </summary>
		/// <param name="identity">Uniquely identifies the message in the collector</param>
		/// <param name="data">OTA data associated with the message</param>
		protected LGLteL1PuschPhyThroughput(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		private uint m_newBitCount;

		/// <summary>
        /// New bit count
        /// </summary>
		public uint NewBitCount
		{
			get
			{
				return m_newBitCount;
			}
			internal set
			{
				m_newBitCount = value;
			}
		}

		private uint m_retransmittedBitCount;

		/// <summary>
        /// Retransmitted bit count
        /// </summary>
		public uint RetransmittedBitCount
		{
			get
			{
				return m_retransmittedBitCount;
			}
			internal set
			{
				m_retransmittedBitCount = value;
			}
		}

		/// <summary>
		/// Decodes the payload of this message.
		/// </summary>
		/// <param name="frame">The frame the data was taken from</param>
		/// <param name="cursor">Position in the data to decode from</param>
		/// <param name="context">Data decoding context, see <see cref="NORRIRA.Decoder.Framework.DecoderContext"/></param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage( frame, cursor, context );
			this.NewBitCount = DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
			this.RetransmittedBitCount = DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
		}
	} // class LGLteL1PuschPhyThroughput
} // namespace NORRIRA.Decoder.Messages.LG
