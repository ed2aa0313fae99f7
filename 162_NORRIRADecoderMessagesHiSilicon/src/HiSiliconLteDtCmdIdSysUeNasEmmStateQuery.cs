using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(65418), ParentMessage(2891, typeof(HiSiliconReportedDataMessage))]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages"), DisplayName("NAS EMM State")]
    public class HiSiliconLteDtCmdIdSysUeNasEmmStateQuery : HiSiliconReportedDataMessage
    {
        private IeUeEmmState m_ueEmmState;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteDtCmdIdSysUeNasEmmStateQuery));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteDtCmdIdSysUeNasEmmStateQuery(identity, data);
        }

        protected HiSiliconLteDtCmdIdSysUeNasEmmStateQuery(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        public IeUeEmmState UeEmmState
        {
            get
            {
                return m_ueEmmState;
            }

            internal set
            {
                m_ueEmmState = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                IeUeEmmState optionalTmp;
                optionalTmp = new IeUeEmmState();
                optionalTmp.Decode(frame, cursor, context);
                UeEmmState = optionalTmp;
            }
        }
    }
}
