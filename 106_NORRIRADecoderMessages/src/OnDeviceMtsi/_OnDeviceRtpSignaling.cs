#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)34879)]
    [MessagePath("Mode Reports;OnDevice;Mtsi")]
    [ParentMessage(new byte[] { (byte)18, (byte)4 }, typeof(OnDeviceMtsiMessage))]
    [System.ComponentModel.DisplayName("RTP Signaling")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceRtpSignaling : OnDeviceMtsiMessage
    {
        public MtsiDirection MtsiDirection
        {
            get
            {
                return this.m_mtsiDirection;
            }
            internal set
            {
                this.m_mtsiDirection = value;
            }
        }
        private MtsiDirection m_mtsiDirection;
        public ushort MessageLength
        {
            get
            {
                return this.m_messageLength;
            }
            internal set
            {
                this.m_messageLength = value;
            }
        }
        private ushort m_messageLength;
        public IeRTPHeader RTPHeader
        {
            get
            {
                return this.m_rTPHeader;
            }
            internal set
            {
                this.m_rTPHeader = value;
            }
        }
        private IeRTPHeader m_rTPHeader;
        public ReadOnlyCollection<byte> RTPPayload
        {
            get
            {
                if ((m_rTPPayload == null))
                {
                    m_rTPPayload = new List<byte>().AsReadOnly();
                }
                return m_rTPPayload;
            }
            internal set
            {
                m_rTPPayload = value;
            }
        }
        private ReadOnlyCollection<byte> m_rTPPayload;
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // UserGuideName: MtsiDirection
            this.MtsiDirection = ((MtsiDirection)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            // UserGuideName: MessageLength
            this.MessageLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // UserGuideName: RtpHeader
            cursor.PushBitLimit((MessageLength * 8));
            try
            {
                IeRTPHeader ie10 = new IeRTPHeader();
                ie10.Decode(frame, cursor, context);
                RTPHeader = ie10;
                List<byte> list11 = new List<byte>();
                while ((cursor.BitsLeft >= 8))
                {
                    list11.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                RTPPayload = list11.AsReadOnly();
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceRtpSignaling));
        }
        protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new OnDeviceRtpSignaling(identity, data);
        }
        protected OnDeviceRtpSignaling(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
    }
}
#pragma warning restore 1591
