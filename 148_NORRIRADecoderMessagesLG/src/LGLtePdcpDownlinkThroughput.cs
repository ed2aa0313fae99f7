using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.LG
{
    /// <summary>
    /// LTE PDCP Downlink Throughput
    /// </summary>
    [Serializable]
	
	[MessageAttribute(MessageIdentity.LtePdcpDownlinkThroughput)]
	[ParentMessageAttribute(46087, typeof(LGLogMessage))]
	[DisplayName( "LTE PDCP Downlink Throughput" )]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class LGLtePdcpDownlinkThroughput : LGLogMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLtePdcpDownlinkThroughput));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLtePdcpDownlinkThroughput(identity, data);
		}

		/// <summary>
		/// LTE PDCP Downlink Throughput Message
		/// </summary>
		/// <param name="identity">Uniquely identifies the message in the collector</param>
		/// <param name="data">OTA data associated with the message</param>
		protected LGLtePdcpDownlinkThroughput(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		private ReadOnlyCollection<IePdcpThroughputItem> m_data;

		/// <summary>
        /// Array of PDCP Throughput
        /// </summary>
		public ReadOnlyCollection<IePdcpThroughputItem> Data
		{
			get
			{
				if ( m_data == null )
				{
					m_data = new ReadOnlyCollection<IePdcpThroughputItem>( new List<IePdcpThroughputItem>() );
				}
				return m_data;
			}
			internal set
			{
				m_data = value;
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

			List<IePdcpThroughputItem> itemsArray = new List<IePdcpThroughputItem>(5);
			for (int i = 0; i < 5; ++i)
			{
				IePdcpThroughputItem item = new IePdcpThroughputItem();
				item.Decode(frame, cursor, context);
				itemsArray.Add(item);
			}
			this.Data = new ReadOnlyCollection<IePdcpThroughputItem>( itemsArray );
		
		}
	} // class LGLtePdcpDownlinkThroughput
} // namespace NORRIRA.Decoder.Messages.LG
