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
    /// LTE MAC Uplink Statistics
    /// </summary>
    [Serializable]
	
	[MessageAttribute(MessageIdentity.LteMacUplinkStatistics)]
	[ParentMessageAttribute(46134, typeof(LGLogMessage))]
	[DisplayName( "LTE MAC Uplink Statistics" )]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class LGLteMacUplinkStatistics : LGLogMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteMacUplinkStatistics));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteMacUplinkStatistics(identity, data);
		}

		/// <summary>
		/// LTE MAC Uplink Statistics Message
		/// </summary>
		/// <param name="identity">Uniquely identifies the message in the collector</param>
		/// <param name="data">OTA data associated with the message</param>
		protected LGLteMacUplinkStatistics(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		private uint m_accumulatedSduCount;

		/// <summary>
		/// Accumulated MAC SDU Count
		/// </summary>
		public uint AccumulatedSduCount
		{
			get
			{
				return m_accumulatedSduCount;
			}
			internal set
			{
				m_accumulatedSduCount = value;
			}
		}

		private ReadOnlyCollection<IeDmDorbeTraSduInfoItem> m_dmDorbeTraSduInfo;

		/// <summary>
        /// MAC UL SDU Info
        /// </summary>
		public ReadOnlyCollection<IeDmDorbeTraSduInfoItem> DmDorbeTraSduInfo
		{
			get
			{
				if ( m_dmDorbeTraSduInfo == null )
				{
					m_dmDorbeTraSduInfo = new ReadOnlyCollection<IeDmDorbeTraSduInfoItem>( new List<IeDmDorbeTraSduInfoItem>() );
				}
				return m_dmDorbeTraSduInfo;
			}
			internal set
			{
				m_dmDorbeTraSduInfo = value;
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
			AccumulatedSduCount = DataBitConverter.ToUInt32LittleEndian(frame.Data,cursor);
			List<IeDmDorbeTraSduInfoItem> itemsArray = new List<IeDmDorbeTraSduInfoItem>(32);
			for (int i = 0; i < 32; i++)
			{
				IeDmDorbeTraSduInfoItem item = new IeDmDorbeTraSduInfoItem();
				item.Decode(frame, cursor, context);
				itemsArray.Add(item);
			}
			this.DmDorbeTraSduInfo = new ReadOnlyCollection<IeDmDorbeTraSduInfoItem>( itemsArray );
		
		}
	} // class LGLteMacUplinkStatistics
} // namespace NORRIRA.Decoder.Messages.LG
