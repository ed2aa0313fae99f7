namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.Collections.ObjectModel;
    using System.Text;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.LgLteMacDlStatisticsDownloading)]
    [ParentMessage(46132, typeof(LGLogMessage))]
    [Serializable]
    [DisplayName("LTE MAC Downlink Statistics")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class LGLteMacDownlinkStatistics : LGLogMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
                                                         MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (LGLteMacDownlinkStatistics));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteMacDownlinkStatistics(identity, data);
        }

        protected LGLteMacDownlinkStatistics(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        private uint accumulatedSduCount;
        public uint AccumulatedSduCount
        {
            get { return accumulatedSduCount; }
            internal set { accumulatedSduCount = value; }
        }
        private ReadOnlyCollection<IeDmMacDlSduInfoItem> m_dmMacDlSduInfo;
        public ReadOnlyCollection<IeDmMacDlSduInfoItem> DmMacDlSduInfo
        {
            get
            {
                if (m_dmMacDlSduInfo == null)
                {
                    m_dmMacDlSduInfo = new ReadOnlyCollection<IeDmMacDlSduInfoItem>(new System.Collections.Generic.List<IeDmMacDlSduInfoItem>());
                }
                return m_dmMacDlSduInfo;
            }
            internal set { m_dmMacDlSduInfo = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            byte validateAndSetCursorLength = 0;
            base.DecodeMessage(frame, cursor, context);
            AccumulatedSduCount = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            var _dmMacDlSduInfo = new System.Collections.Generic.List<IeDmMacDlSduInfoItem>(32);
            for (; validateAndSetCursorLength < 32; validateAndSetCursorLength++)
            {
                var _validateAndSetCursorLengthDmMacDlSduInfo = new IeDmMacDlSduInfoItem();
                _validateAndSetCursorLengthDmMacDlSduInfo.Decode(frame, cursor, context);
                _dmMacDlSduInfo.Add(_validateAndSetCursorLengthDmMacDlSduInfo);
            }
            DmMacDlSduInfo = new ReadOnlyCollection<IeDmMacDlSduInfoItem>(_dmMacDlSduInfo);
        }
    }
}
