using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Cdma
{
    #region EVDO V2 Present Implementations
    /// <summary>
    /// Message Name: AN Key Complete Message
    /// Message ID: 0x6C13
    /// Message Path: Layer 3 Messages;CDMA;1xEV-DO;Key Exchange
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("AN Key Complete Message")]
    [Serializable]
    [Message(MessageIdentity.EvdoKeyExchangeProtocolANKeyComplete)]
    [ParentMessage(new byte[] { 5, 2 }, typeof(EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Key Exchange")]
    public class EvdoKeyExchangeProtocolANKeyComplete : EvdoSignalingMessage
    {
        private ReadOnlyCollection<byte> m_keySignatureArray;
        private byte m_transactionID;
        private ushort m_nonce;
        private ushort m_timeStampShort;
    		protected static Message IdentifyMessage(
			HierarchyManager manager,
			Cursor cursor,
			Frame data,
			MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EvdoKeyExchangeProtocolANKeyComplete));
		}

		protected static Message CreateMessage(
			MessageIdentity identity,
			Frame data)
		{
			return new EvdoKeyExchangeProtocolANKeyComplete(identity, data);
		}
    
    		protected EvdoKeyExchangeProtocolANKeyComplete(
			MessageIdentity identity,
			Frame data) : base(identity, data)
		{
		}
	    
		public byte TransactionID
		{
			get
			{
				return m_transactionID;
			}
			internal set
			{
				m_transactionID = value;
			}
		}
		public ushort Nonce
		{
			get
			{
				return m_nonce;
			}
			internal set
			{
					m_nonce = value;
			}
		}
		public ushort TimeStampShort
		{
			get
			{
				return m_timeStampShort;
			}
			internal set
			{
						m_timeStampShort = value;
			}
		}
		public ReadOnlyCollection<byte> KeySignatureArray
		{
			get
			{
				if (m_keySignatureArray == null)
                {
                    m_keySignatureArray = new ReadOnlyCollection<byte>(new List<byte>());
                }
				return m_keySignatureArray;
			}
			internal set
			{
				m_keySignatureArray = value;
			}
		}
		public override Layer3Protocol Protocol
		{
			get
			{
				return Layer3Protocol.EvdoKeyExchange;
			}
		}
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            TransactionID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Nonce = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            TimeStampShort = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            List<byte> tmpList = new List<byte>(20);
            int i = 0;
            while (1 == 1)
            {
                if (i >= 20) break;
                tmpList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                i++;
            }
            KeySignatureArray = new ReadOnlyCollection<byte>(tmpList);
        }
    }

    #endregion
}
