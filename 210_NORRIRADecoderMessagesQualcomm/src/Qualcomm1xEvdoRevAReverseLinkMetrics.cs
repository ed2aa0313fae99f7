namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System.ComponentModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// EV-DO Rev A Reverse Link Metrics message.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((MessageIdentity)27518)]
    [ParentMessage(4734, typeof(QualcommCdmaLogrecordMessage))]
    [DisplayName("EV-DO Rev A Reverse Link Metrics")]
    public class Qualcomm1xEvdoRevAReverseLinkMetrics : QualcommCdmaLogrecordMessage
    {
        private ReadOnlyCollection<DataElement> m_data;

        private byte version;

        private uint sequenceNumberQ;

        /// <summary>
        /// IdentifyMessage method.
        /// </summary>
        /// <param name="manager">.</param>
        /// <param name="cursor">.</param>
        /// <param name="data">.</param>
        /// <param name="context">.</param>
        /// <returns>.</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoRevAReverseLinkMetrics));
        }

        /// <summary>
        /// CreateMessage method.
        /// </summary>
        /// <param name="identity">.</param>
        /// <param name="data">.</param>
        /// <returns>.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Qualcomm1xEvdoRevAReverseLinkMetrics(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the Qualcomm1xEvdoRevAReverseLinkMetrics
        /// class.
        /// </summary>
        /// <param name="identity">.</param>
        /// <param name="data">.</param>
        protected Qualcomm1xEvdoRevAReverseLinkMetrics(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        
        /// <summary>
        /// Gets the Version.
        /// </summary>
        public byte Version
        {
            get { return this.version; }
            internal set { this.version = value; }
        }

        /// <summary>
        /// Gets the SequenceNumberQ.
        /// </summary>
        public uint SequenceNumberQ
        {
            get { return this.sequenceNumberQ; }
            internal set { this.sequenceNumberQ = value; }
        }
        
        /// <summary>
        /// Gets the Data.
        /// </summary>
        public ReadOnlyCollection<DataElement> Data
        {
            get
            {
                if (m_data == null)
                    m_data = new System.Collections.ObjectModel.ReadOnlyCollection<DataElement>(new List<DataElement>());
                return m_data;
            }
            internal set { m_data = value; }
        }

        /// <summary>
        /// DecodeMessage method.
        /// </summary>
        /// <param name="frame">.</param>
        /// <param name="cursor">.</param>
        /// <param name="context">.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (Version > 1)
            {
                context.AddRangeFaultWarning("Version not 0 or 1", Version, "Cursor position", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            SequenceNumberQ = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            List<DataElement> messageData = new List<DataElement>(3);
            for (int i = 0; i < 3; i++)
            {
                DataElement element = new DataElement();
                element.Decode(frame, cursor, context);
                messageData.Add(element);
            }
            this.Data = new System.Collections.ObjectModel.ReadOnlyCollection<DataElement>(messageData);
        }
        
        /// <summary>
        /// DataElement type.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class DataElement
        {
            private IeQualcommReverseLinkMetric hiCapPS1;

            private IeQualcommReverseLinkMetric hiCapPS2;

            private IeQualcommReverseLinkMetric hiCapPS3;

            private IeQualcommReverseLinkMetric hiCapPS4;

            private IeQualcommReverseLinkMetric hiCapPS5;

            private IeQualcommReverseLinkMetric hiCapPS6;

            private IeQualcommReverseLinkMetric hiCapPS7;

            private IeQualcommReverseLinkMetric hiCapPS8;

            private IeQualcommReverseLinkMetric hiCapPS9;

            private IeQualcommReverseLinkMetric hiCapPS10;

            private IeQualcommReverseLinkMetric hiCapPS11;

            private IeQualcommReverseLinkMetric hiCapPS12;

            private IeQualcommReverseLinkMetric loLatPS1;

            private IeQualcommReverseLinkMetric loLatPS2;

            private IeQualcommReverseLinkMetric loLatPS3;

            private IeQualcommReverseLinkMetric loLatPS4;

            private IeQualcommReverseLinkMetric loLatPS5;

            private IeQualcommReverseLinkMetric loLatPS6;

            private IeQualcommReverseLinkMetric loLatPS7;

            private IeQualcommReverseLinkMetric loLatPS8;

            private IeQualcommReverseLinkMetric loLatPS9;

            private IeQualcommReverseLinkMetric loLatPS10;

            private IeQualcommReverseLinkMetric loLatPS11;

            private IeQualcommReverseLinkMetric loLatPS12;

            private uint unexpected_PARQ_Naks;

            /// <summary>
            /// Gets the HiCapPS1.
            /// </summary>
            public IeQualcommReverseLinkMetric HiCapPS1
            {
                get { return this.hiCapPS1; }
                internal set { this.hiCapPS1 = value; }
            }

            /// <summary>
            /// Gets the HiCapPS2.
            /// </summary>
            public IeQualcommReverseLinkMetric HiCapPS2
            {
                get { return this.hiCapPS2; }
                internal set { this.hiCapPS2 = value; }
            }

            /// <summary>
            /// Gets the HiCapPS3.
            /// </summary>
            public IeQualcommReverseLinkMetric HiCapPS3
            {
                get { return this.hiCapPS3; }
                internal set { this.hiCapPS3 = value; }
            }

            /// <summary>
            /// Gets the HiCapPS4.
            /// </summary>
            public IeQualcommReverseLinkMetric HiCapPS4
            {
                get { return this.hiCapPS4; }
                internal set { this.hiCapPS4 = value; }
            }

            /// <summary>
            /// Gets the HiCapPS5.
            /// </summary>
            public IeQualcommReverseLinkMetric HiCapPS5
            {
                get { return this.hiCapPS5; }
                internal set { this.hiCapPS5 = value; }
            }

            /// <summary>
            /// Gets the HiCapPS6.
            /// </summary>
            public IeQualcommReverseLinkMetric HiCapPS6
            {
                get { return this.hiCapPS6; }
                internal set { this.hiCapPS6 = value; }
            }

            /// <summary>
            /// Gets the HiCapPS7.
            /// </summary>
            public IeQualcommReverseLinkMetric HiCapPS7
            {
                get { return this.hiCapPS7; }
                internal set { this.hiCapPS7 = value; }
            }

            /// <summary>
            /// Gets the HiCapPS8.
            /// </summary>
            public IeQualcommReverseLinkMetric HiCapPS8
            {
                get { return this.hiCapPS8; }
                internal set { this.hiCapPS8 = value; }
            }

            /// <summary>
            /// Gets the HiCapPS9.
            /// </summary>
            public IeQualcommReverseLinkMetric HiCapPS9
            {
                get { return this.hiCapPS9; }
                internal set { this.hiCapPS9 = value; }
            }

            /// <summary>
            /// Gets the HiCapPS10.
            /// </summary>
            public IeQualcommReverseLinkMetric HiCapPS10
            {
                get { return this.hiCapPS10; }
                internal set { this.hiCapPS10 = value; }
            }

            /// <summary>
            /// Gets the HiCapPS11.
            /// </summary>
            public IeQualcommReverseLinkMetric HiCapPS11
            {
                get { return this.hiCapPS11; }
                internal set { this.hiCapPS11 = value; }
            }

            /// <summary>
            /// Gets the HiCapPS12.
            /// </summary>
            public IeQualcommReverseLinkMetric HiCapPS12
            {
                get { return this.hiCapPS12; }
                internal set { this.hiCapPS12 = value; }
            }

            /// <summary>
            /// Gets the LoLatPS1.
            /// </summary>
            public IeQualcommReverseLinkMetric LoLatPS1
            {
                get { return this.loLatPS1; }
                internal set { this.loLatPS1 = value; }
            }

            /// <summary>
            /// Gets the LoLatPS2.
            /// </summary>
            public IeQualcommReverseLinkMetric LoLatPS2
            {
                get { return this.loLatPS2; }
                internal set { this.loLatPS2 = value; }
            }

            /// <summary>
            /// Gets the LoLatPS3.
            /// </summary>
            public IeQualcommReverseLinkMetric LoLatPS3
            {
                get { return this.loLatPS3; }
                internal set { this.loLatPS3 = value; }
            }

            /// <summary>
            /// Gets the LoLatPS4.
            /// </summary>
            public IeQualcommReverseLinkMetric LoLatPS4
            {
                get { return this.loLatPS4; }
                internal set { this.loLatPS4 = value; }
            }

            /// <summary>
            /// Gets the LoLatPS5.
            /// </summary>
            public IeQualcommReverseLinkMetric LoLatPS5
            {
                get { return this.loLatPS5; }
                internal set { this.loLatPS5 = value; }
            }

            /// <summary>
            /// Gets the LoLatPS6.
            /// </summary>
            public IeQualcommReverseLinkMetric LoLatPS6
            {
                get { return this.loLatPS6; }
                internal set { this.loLatPS6 = value; }
            }

            /// <summary>
            /// Gets the LoLatPS7.
            /// </summary>
            public IeQualcommReverseLinkMetric LoLatPS7
            {
                get { return this.loLatPS7; }
                internal set { this.loLatPS7 = value; }
            }

            /// <summary>
            /// Gets the LoLatPS8.
            /// </summary>
            public IeQualcommReverseLinkMetric LoLatPS8
            {
                get { return this.loLatPS8; }
                internal set { this.loLatPS8 = value; }
            }

            /// <summary>
            /// Gets the LoLatPS9.
            /// </summary>
            public IeQualcommReverseLinkMetric LoLatPS9
            {
                get { return this.loLatPS9; }
                internal set { this.loLatPS9 = value; }
            }

            /// <summary>
            /// Gets the LoLatPS10.
            /// </summary>
            public IeQualcommReverseLinkMetric LoLatPS10
            {
                get { return this.loLatPS10; }
                internal set { this.loLatPS10 = value; }
            }

            /// <summary>
            /// Gets the LoLatPS11.
            /// </summary>
            public IeQualcommReverseLinkMetric LoLatPS11
            {
                get { return this.loLatPS11; }
                internal set { this.loLatPS11 = value; }
            }

            /// <summary>
            /// Gets the LoLatPS12.
            /// </summary>
            public IeQualcommReverseLinkMetric LoLatPS12
            {
                get { return this.loLatPS12; }
                internal set { this.loLatPS12 = value; }
            }

            /// <summary>
            /// Gets the Unexpected_PARQ_Naks.
            /// </summary>
            public uint Unexpected_PARQ_Naks
            {
                get { return this.unexpected_PARQ_Naks; }
                internal set { this.unexpected_PARQ_Naks = value; }
            }
            
            /// <summary>
            /// Decode method.
            /// </summary>
            /// <param name="frame">.</param>
            /// <param name="cursor">.</param>
            /// <param name="context">.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeQualcommReverseLinkMetric fHiCapPS1 = new IeQualcommReverseLinkMetric();
                fHiCapPS1.Decode(frame, cursor, context);
                this.HiCapPS1 = fHiCapPS1;
                IeQualcommReverseLinkMetric fHiCapPS2 = new IeQualcommReverseLinkMetric();
                fHiCapPS2.Decode(frame, cursor, context);
                this.HiCapPS2 = fHiCapPS2;
                IeQualcommReverseLinkMetric fHiCapPS3 = new IeQualcommReverseLinkMetric();
                fHiCapPS3.Decode(frame, cursor, context);
                this.HiCapPS3 = fHiCapPS3;
                IeQualcommReverseLinkMetric fHiCapPS4 = new IeQualcommReverseLinkMetric();
                fHiCapPS4.Decode(frame, cursor, context);
                this.HiCapPS4 = fHiCapPS4;
                IeQualcommReverseLinkMetric fHiCapPS5 = new IeQualcommReverseLinkMetric();
                fHiCapPS5.Decode(frame, cursor, context);
                this.HiCapPS5 = fHiCapPS5;
                IeQualcommReverseLinkMetric fHiCapPS6 = new IeQualcommReverseLinkMetric();
                fHiCapPS6.Decode(frame, cursor, context);
                this.HiCapPS6 = fHiCapPS6;
                IeQualcommReverseLinkMetric fHiCapPS7 = new IeQualcommReverseLinkMetric();
                fHiCapPS7.Decode(frame, cursor, context);
                this.HiCapPS7 = fHiCapPS7;
                IeQualcommReverseLinkMetric fHiCapPS8 = new IeQualcommReverseLinkMetric();
                fHiCapPS8.Decode(frame, cursor, context);
                this.HiCapPS8 = fHiCapPS8;
                IeQualcommReverseLinkMetric fHiCapPS9 = new IeQualcommReverseLinkMetric();
                fHiCapPS9.Decode(frame, cursor, context);
                this.HiCapPS9 = fHiCapPS9;
                IeQualcommReverseLinkMetric fHiCapPS10 = new IeQualcommReverseLinkMetric();
                fHiCapPS10.Decode(frame, cursor, context);
                this.HiCapPS10 = fHiCapPS10;
                IeQualcommReverseLinkMetric fHiCapPS11 = new IeQualcommReverseLinkMetric();
                fHiCapPS11.Decode(frame, cursor, context);
                this.HiCapPS11 = fHiCapPS11;
                IeQualcommReverseLinkMetric fHiCapPS12 = new IeQualcommReverseLinkMetric();
                fHiCapPS12.Decode(frame, cursor, context);
                this.HiCapPS12 = fHiCapPS12;
                IeQualcommReverseLinkMetric fLoLatPS1 = new IeQualcommReverseLinkMetric();
                fLoLatPS1.Decode(frame, cursor, context);
                this.LoLatPS1 = fLoLatPS1;
                IeQualcommReverseLinkMetric fLoLatPS2 = new IeQualcommReverseLinkMetric();
                fLoLatPS2.Decode(frame, cursor, context);
                this.LoLatPS2 = fLoLatPS2;
                IeQualcommReverseLinkMetric fLoLatPS3 = new IeQualcommReverseLinkMetric();
                fLoLatPS3.Decode(frame, cursor, context);
                this.LoLatPS3 = fLoLatPS3;
                IeQualcommReverseLinkMetric fLoLatPS4 = new IeQualcommReverseLinkMetric();
                fLoLatPS4.Decode(frame, cursor, context);
                this.LoLatPS4 = fLoLatPS4;
                IeQualcommReverseLinkMetric fLoLatPS5 = new IeQualcommReverseLinkMetric();
                fLoLatPS5.Decode(frame, cursor, context);
                this.LoLatPS5 = fLoLatPS5;
                IeQualcommReverseLinkMetric fLoLatPS6 = new IeQualcommReverseLinkMetric();
                fLoLatPS6.Decode(frame, cursor, context);
                this.LoLatPS6 = fLoLatPS6;
                IeQualcommReverseLinkMetric fLoLatPS7 = new IeQualcommReverseLinkMetric();
                fLoLatPS7.Decode(frame, cursor, context);
                this.LoLatPS7 = fLoLatPS7;
                IeQualcommReverseLinkMetric fLoLatPS8 = new IeQualcommReverseLinkMetric();
                fLoLatPS8.Decode(frame, cursor, context);
                this.LoLatPS8 = fLoLatPS8;
                IeQualcommReverseLinkMetric fLoLatPS9 = new IeQualcommReverseLinkMetric();
                fLoLatPS9.Decode(frame, cursor, context);
                this.LoLatPS9 = fLoLatPS9;
                IeQualcommReverseLinkMetric fLoLatPS10 = new IeQualcommReverseLinkMetric();
                fLoLatPS10.Decode(frame, cursor, context);
                this.LoLatPS10 = fLoLatPS10;
                IeQualcommReverseLinkMetric fLoLatPS11 = new IeQualcommReverseLinkMetric();
                fLoLatPS11.Decode(frame, cursor, context);
                this.LoLatPS11 = fLoLatPS11;
                IeQualcommReverseLinkMetric fLoLatPS12 = new IeQualcommReverseLinkMetric();
                fLoLatPS12.Decode(frame, cursor, context);
                this.LoLatPS12 = fLoLatPS12;
                this.Unexpected_PARQ_Naks = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
    }
}
