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
    [DisplayName("MTU C/I Dedicated Mode")]
    [ParentMessage(1283, typeof(MtuGsmMessage))]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.MTU_V2_GSM_IRAT_CI_ON_DEDICATED_MODE)]
    public class MtuCiDedicatedMode
        : NORRIRA.Decoder.Messages.Mtu.MtuGsmMessage
    {
        private ReadOnlyCollection<byte> m_ciInFrequencyHoppingTable;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return (NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(MtuCiDedicatedMode)));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new MtuCiDedicatedMode(identity, data);
        }

        protected MtuCiDedicatedMode(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        public ReadOnlyCollection<byte> CiInFrequencyHoppingTable
        {
            get
            {
                if (m_ciInFrequencyHoppingTable == null)
                {
                    m_ciInFrequencyHoppingTable = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_ciInFrequencyHoppingTable;
            }
            internal set
            {
                m_ciInFrequencyHoppingTable = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<byte> ciInFrequencyHoppingTable = new List<byte>(64); // Part of repeat
            for (int i = 0; i < 64; i++) // RepeatCount
            { // Begin repeatMember ciInFrequencyHoppingTable
                if (cursor.BitsLeft <= 0)
                    break;
                ciInFrequencyHoppingTable.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            } // End repeatMember ciInFrequencyHoppingTable
            CiInFrequencyHoppingTable = new ReadOnlyCollection<byte>(ciInFrequencyHoppingTable); // Part of repeat
        }
    }
}
