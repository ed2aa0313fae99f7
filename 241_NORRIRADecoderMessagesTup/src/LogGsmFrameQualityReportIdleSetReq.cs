using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Tup
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LOG_GSM_FRAME_QUALITY_REPORT_IDLE_SET_REQ")]
    [ParentMessage(new byte[]
    {
        3,
        1
    }, typeof(GsmIframe))]
    [Message(MessageIdentity.LogGsmFrameQualityReportIdleSetReq)]
    public class LogGsmFrameQualityReportIdleSetReq : GsmIframe
    {
        private ReadOnlyCollection<IeFrameQualitySettings> m_messageData;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LogGsmFrameQualityReportIdleSetReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LogGsmFrameQualityReportIdleSetReq(identity, data);
        }

        protected LogGsmFrameQualityReportIdleSetReq(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public ReadOnlyCollection<IeFrameQualitySettings> MessageData
        {
            get
            {
                if (m_messageData == null)
                {
                    m_messageData = new ReadOnlyCollection<IeFrameQualitySettings>(new List<IeFrameQualitySettings>());
                }
                return m_messageData;
            }

            internal set
            {
                m_messageData = value;
            }
        }

        internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<IeFrameQualitySettings> settingsList = new List<IeFrameQualitySettings>(5);
            for (int i = 0; i < 5 && cursor.BitsLeft >= 1; i++)
            {
                IeFrameQualitySettings settings = new IeFrameQualitySettings();
                settings.Decode(frame, cursor, context);
                settingsList.Add(settings);
            }
            MessageData = new ReadOnlyCollection<IeFrameQualitySettings>(settingsList);
        }
    }
}
