using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Cdma
{
	/// <summary>
	/// CCLM
	/// See TIA-829.01.0011  v2.67
	/// 
	/// Channel List Message 
	/// 
	/// 
	/// </summary>
    [Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("CDMA Channel List")]
	[MessageAttribute(MessageIdentity.PchCdmaChannelList)]
	[ParentMessageAttribute((byte)(4), typeof(Layer3PchMessage))]
	public class PchCdmaChannelList : Layer3PchMessage
	{
		ReadOnlyCollection<UInt16> m_contents;
		UInt16 _pilotPN;
		byte _configMsgSeq;
		IeConditionalCrc30Bits _crc;
		
		
		protected static Message IdentifyMessage(
			HierarchyManager manager, Cursor cursor, Frame data,
			MessageIdentificationContext context
		)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchCdmaChannelList));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PchCdmaChannelList(identity, data);
		}


		protected PchCdmaChannelList(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		
		/// <summary>
		/// PILOT_PN 
		/// </summary>
		public UInt16 PILOT_PN
		{
			get
			{
				return _pilotPN;
			}
			internal set
			{
				_pilotPN = value;
			}
		}
		
		/// <summary>
		/// CONFIG_MSG_SEQ 
		/// </summary>
		public byte CONFIG_MSG_SEQ
		{
			get
			{
				return _configMsgSeq;
			}
			internal set
			{
				_configMsgSeq = value;
			}
		}
		
		public ReadOnlyCollection<UInt16> Contents
		{
			get
			{
				if (m_contents == null)
					m_contents = new ReadOnlyCollection<ushort>(new List<ushort>());
				return m_contents;
			}
			internal set
			{
				m_contents = value;
			}
		}
		
		public IeConditionalCrc30Bits CRC
		{
			get
			{
				return _crc;
			}
			internal set
			{
				_crc = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			
			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
			try
			{
                //Fix: PILOT_PN
                PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);

                //Fix: CONFIG_MSG_SEQ
                CONFIG_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);

				//Fix: CdmaChannelElement repeated until cursor.BitsLeft < 11
				List<UInt16> tempContents = new List<UInt16>(1024);
				for (int i = 0; i < 1024 && cursor.BitsLeft >= 11; i++)
				{
                    tempContents.Add((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11));
				}
				Contents = new ReadOnlyCollection<ushort>(tempContents);
			}
			finally
			{
				cursor.PopBitLimit();
			}

			//Handle positions and lengths of error sections and errors even
			//if decoding failed in some place
			IeConditionalCrc30Bits ieCrc30Bits = new IeConditionalCrc30Bits();
			ieCrc30Bits.Decode(frame, cursor, context);
			CRC = ieCrc30Bits;
		}

	}
}
