namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    /// <Summary>Markov Statistics</Summary>
    [Serializable()]
    [Message(MessageIdentity.QualcommMarkov)]
    [ParentMessage(0x100E, typeof(QualcommCdmaLogrecordMessage))]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [DisplayName("Markov Statistics")]
    public class QualcommMarkovStatistics : QualcommCdmaLogrecordMessage
    {
        private byte m_count;
        private ReadOnlyCollection<IeFrameDataEx> m_frameDataArray;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommMarkovStatistics));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommMarkovStatistics(identity, data);
        }

        /// <Summary>Convert data sent from the phone and decodes into a qualcomm markov stats message object</Summary>
        protected QualcommMarkovStatistics(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        /// <Summary>Number of markov data in frame_data_array</Summary>
        public byte COUNT 
        {
            get
            {
                return this.m_count;
            }
            internal set
            {
                this.m_count = value;
            }
        }
        
        /// <Summary>Array of markov data</Summary>
        public ReadOnlyCollection<IeFrameDataEx> FrameDataArray 
        {
            get
            {
                if ((this.m_frameDataArray == null))
                {
                    this.m_frameDataArray = new ReadOnlyCollection<IeFrameDataEx>(new List<IeFrameDataEx>());
                }
                return this.m_frameDataArray;
            }
            internal set
            {
                this.m_frameDataArray = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.COUNT = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            List<IeFrameDataEx> temp = new List<IeFrameDataEx>(Math.Min((int)this.COUNT, 256));
            for (int i = 0; ((i < 256) 
                        && (i < this.COUNT)); i = (i + 1))
            {
                IeFrameDataEx element = new IeFrameDataEx();
                element.Decode(frame, cursor, context);
                temp.Add(element);
            }
            this.FrameDataArray = new ReadOnlyCollection<IeFrameDataEx>(temp);
        }
    }
}
