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
    /// LTE MAC BLER Information
    /// </summary>
    [Serializable]
	
	[MessageAttribute(MessageIdentity.LteMacBlerInformation)]
	[ParentMessageAttribute(46141, typeof(LGLogMessage))]
	[DisplayName( "LTE MAC BLER Information" )]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class LGLteMacBlerInformation : LGLogMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteMacBlerInformation));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteMacBlerInformation(identity, data);
		}

		private uint m_transportBlocksTotalCw0;

		/// <summary>
        /// Transport Blocks of Codeword 0
        /// </summary>
		public uint TransportBlocksTotalCw0
		{
			get
			{
				return m_transportBlocksTotalCw0;
			}
			internal set
			{
				m_transportBlocksTotalCw0 = value;
			}
		}

		private uint m_transportBlocksErrorsCw0;

		/// <summary>
        /// Transport Block Errors of Codeword 0
        /// </summary>
		public uint TransportBlocksErrorsCw0
		{
			get
			{
				return m_transportBlocksErrorsCw0;
			}
			internal set
			{
				m_transportBlocksErrorsCw0 = value;
			}
		}

		private uint m_transportBlocksTotalCw1;

		/// <summary>
        /// Transport Blocks of Codeword 1
        /// </summary>
		public uint TransportBlocksTotalCw1
		{
			get
			{
				return m_transportBlocksTotalCw1;
			}
			internal set
			{
				m_transportBlocksTotalCw1 = value;
			}
		}

		private uint m_transportBlocksErrorsCw1;

		/// <summary>
        /// Transport Block Errors of Codeword 1
        /// </summary>
		public uint TransportBlocksErrorsCw1
		{
			get
			{
				return m_transportBlocksErrorsCw1;
			}
			internal set
			{
				m_transportBlocksErrorsCw1 = value;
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
			this.TransportBlocksTotalCw0 = DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
			this.TransportBlocksErrorsCw0 = DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
			this.TransportBlocksTotalCw1 = DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
			this.TransportBlocksErrorsCw1 = DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
		}
	} // class LGLteMacBlerInformation
} // namespace NORRIRA.Decoder.Messages.LG
