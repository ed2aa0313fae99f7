namespace NORRIRA.Decoder.Messages.Nokia
{
    [System.Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NokiaWcdmaScanResults)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[] { 4, 13, 0 }, typeof(NokiaV3Message))]
    [System.ComponentModel.DisplayName("Wcdma Scan Results")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NokiaWcdmaScanResults : NokiaV3Message
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IeScanFrequencyInfo> m_frequency_ARRAY;
        private ushort m_numberOfFrequencies;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaWcdmaScanResults));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NokiaWcdmaScanResults(identity, data);
        }

        protected NokiaWcdmaScanResults(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        public ushort NumberOfFrequencies
        {
            get
            {
                return m_numberOfFrequencies;
            }
            internal set
            {
                m_numberOfFrequencies = value;
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<IeScanFrequencyInfo> Frequency_ARRAY
        {
            get
            {
                if (m_frequency_ARRAY == null)
                {
                    m_frequency_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<IeScanFrequencyInfo>((System.Collections.Generic.IList<IeScanFrequencyInfo>) new System.Collections.Generic.List<IeScanFrequencyInfo>());
                }
                return m_frequency_ARRAY;
            }
            internal set
            {
                m_frequency_ARRAY = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NumberOfFrequencies = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            int capacity = NumberOfFrequencies <= 65536 ? NumberOfFrequencies : 65536;
            System.Collections.Generic.List<IeScanFrequencyInfo> frequencies = new System.Collections.Generic.List<IeScanFrequencyInfo>(capacity);
            for (int index = 0; index < 65536 && index < NumberOfFrequencies; index++)
            {
                IeScanFrequencyInfo frequency = new IeScanFrequencyInfo();
                frequency.Decode(frame, cursor, context, ProtocolVersion);
                frequencies.Add(frequency);
            }
            Frequency_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<IeScanFrequencyInfo>((System.Collections.Generic.IList<IeScanFrequencyInfo>)frequencies);
        }
    }
}
