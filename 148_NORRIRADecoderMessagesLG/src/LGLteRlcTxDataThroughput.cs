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
    /// LTE RLC Tx Data Throughput
    /// </summary>
    [Serializable]
	
	[MessageAttribute(MessageIdentity.LteRlcTxDataThroughput)]
	[ParentMessageAttribute(46104, typeof(LGLogMessage))]
	[DisplayName( "LTE RLC Tx Data Throughput" )]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class LGLteRlcTxDataThroughput : LGLogMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteRlcTxDataThroughput));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteRlcTxDataThroughput(identity, data);
		}

		/// <summary>
		/// LTE RLC Tx Data Throughput Message
		/// </summary>
		/// <param name="identity">Uniquely identifies the message in the collector</param>
		/// <param name="data">OTA data associated with the message</param>
		protected LGLteRlcTxDataThroughput(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		private ReadOnlyCollection<IeRlcThroughputItem> m_txThroughput;
	    /// <summary>
        /// RLC Tx Throughput
        /// </summary>
		public ReadOnlyCollection<IeRlcThroughputItem> TxThroughput
		{
			get
			{
				if ( m_txThroughput == null )
				{
					m_txThroughput = new ReadOnlyCollection<IeRlcThroughputItem>( new List<IeRlcThroughputItem>() );
				}
				return m_txThroughput;
			}
			internal set
			{
				m_txThroughput = value;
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

			List<IeRlcThroughputItem> rlcThroughput = new List<IeRlcThroughputItem>(5);
			for (int i = 0; i < 5; ++i)
			{
				IeRlcThroughputItem item = new IeRlcThroughputItem();
				item.Decode(frame, cursor, context);
				rlcThroughput.Add(item);
			}
			this.TxThroughput = new ReadOnlyCollection<IeRlcThroughputItem>( rlcThroughput );
		
		}
	} // class LGLteRlcTxDataThroughput
} // namespace NORRIRA.Decoder.Messages.LG
