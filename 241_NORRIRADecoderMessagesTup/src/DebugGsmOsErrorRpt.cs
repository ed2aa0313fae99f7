using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [Message(MessageIdentity.Tup_DBG_GSM_OS_ERROR_RPT)]
    [ParentMessage(new byte[] { 0x0F, 0x88 }, typeof(GsmIframe))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("DBG_GSM_OS_ERROR_RPT")]
    public class DebugGsmOsErrorRpt : GsmIframe
    {
        #region DecoderFrameworkIntegration
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DebugGsmOsErrorRpt));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DebugGsmOsErrorRpt(identity, data);
        }
        #endregion //DecoderFrameworkIntegration

        protected DebugGsmOsErrorRpt(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        private uint m_timestamp;
        public uint Timestamp
        {
            get { return m_timestamp; }
            internal set { m_timestamp = value; }
        }

        private ReadOnlyCollection<byte> m_data;
        public ReadOnlyCollection<byte> Data
        {
            get
            {
                if (m_data == null)
                {
                    m_data = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_data;
            }
            internal set { m_data = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Timestamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            var dataTmp = new List<byte>(255);
            for (var count = 0; count < 255 && cursor.BitsLeft >= 8; count++)
            {
                dataTmp.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            Data = new ReadOnlyCollection<byte>(dataTmp);
        }
    }
}
