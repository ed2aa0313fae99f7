using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

namespace NORRIRA.Decoder.Messages.Mtu
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("GPRS/EGPRS Data DL Report")]
    [ParentMessage(0, typeof(MtuGsmV2Message))]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MTU_V2_GSM_GPRS_EGPRS_DATA_DOWNLINK_REPORT)]
    public class MtuGprsEgprsDataDownlinkReport
        : NORRIRA.Decoder.Messages.Mtu.MtuGsmV2Message
    {
        private ReadOnlyCollection<IeGprsEgprsDataDl> m_gprsEgprsDataDlList;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return (NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(MtuGprsEgprsDataDownlinkReport)));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new MtuGprsEgprsDataDownlinkReport(identity, data);
        }

        protected MtuGprsEgprsDataDownlinkReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public ReadOnlyCollection<IeGprsEgprsDataDl> GprsEgprsDataDlList
        {
            get
            {
                if (m_gprsEgprsDataDlList == null)
                {
                    m_gprsEgprsDataDlList = new ReadOnlyCollection<IeGprsEgprsDataDl>(new List<IeGprsEgprsDataDl>());
                }
                return m_gprsEgprsDataDlList;
            }
            internal set
            {
                m_gprsEgprsDataDlList = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<IeGprsEgprsDataDl> entries = new List<IeGprsEgprsDataDl>(4);
            for (int i = 0; i < 4; i++)
            {
                IeGprsEgprsDataDl dataRecord = new IeGprsEgprsDataDl();
                dataRecord.Decode(frame, cursor, context);
                entries.Add(dataRecord);
            }

            GprsEgprsDataDlList = new ReadOnlyCollection<IeGprsEgprsDataDl>(entries);
        }
    }
}
