#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("List Search v1")]
    [ParentMessage(16643, typeof(QualcommWcdmaLogrecordMessage))]
    [Message((MessageIdentity)16643)]
    public class QualcommListSearch : QualcommWcdmaLogrecordMessage
    {
        private ReadOnlyCollection<IeListSearchTask> m_taskArray;
        private ReadOnlyCollection<IeFinishedTask> m_finishedTaskArray;
        private UInt16 m_freqHyp;
        private Byte m_lpqHpq;
        private Byte m_offMode;
        private Byte m_numPeakLpq;
        private Byte m_numPeakHpq;
        private UInt16 m_enrThresholdLpq;
        private UInt16 m_enrThresholdHpq;
        private Byte m_numTaskSpec;
        private Byte m_numTasksFin;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Create decoded representation of the message
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommListSearch));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommListSearch(identity, data);
        }

        /// <summary>
        /// Constructor intended for use by framework to create message via message factory
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="data">message Data</param>
        protected QualcommListSearch(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary>
        /// frequency_hyp
        /// </summary>
        public UInt16 FreqHyp
        {
            get
            {
                return this.m_freqHyp;
            }

            internal set
            {
                this.m_freqHyp = value;
            }
        }
        
        /// <summary>
        /// lpq_hpq
        /// </summary>
        public Byte LpqHpq
        {
            get
            {
                return this.m_lpqHpq;
            }

            internal set
            {
                this.m_lpqHpq = value;
            }
        }
        
        /// <summary>
        /// off_mode
        /// </summary>
        public Byte OffMode
        {
            get
            {
                return this.m_offMode;
            }

            internal set
            {
                this.m_offMode = value;
            }
        }
        
        /// <summary>
        /// num_peak_lpq
        /// </summary>
        public Byte NumPeakLpq
        {
            get
            {
                return this.m_numPeakLpq;
            }

            internal set
            {
                this.m_numPeakLpq = value;
            }
        }
        
        /// <summary>
        /// num_peak_hpq
        /// </summary>
        public Byte NumPeakHpq
        {
            get
            {
                return this.m_numPeakHpq;
            }

            internal set
            {
                this.m_numPeakHpq = value;
            }
        }
        
        /// <summary>
        /// enr_threshold_lpq
        /// </summary>
        public UInt16 EnrThresholdLpq
        {
            get
            {
                return this.m_enrThresholdLpq;
            }

            internal set
            {
                this.m_enrThresholdLpq = value;
            }
        }
        
        /// <summary>
        /// enr_threshold_hpq
        /// </summary>
        public UInt16 EnrThresholdHpq
        {
            get
            {
                return this.m_enrThresholdHpq;
            }

            internal set
            {
                this.m_enrThresholdHpq = value;
            }
        }
        
        /// <summary>
        /// num_task_spec
        /// </summary>
        public Byte NumTaskSpec
        {
            get
            {
                return this.m_numTaskSpec;
            }

            internal set
            {
                this.m_numTaskSpec = value;
            }
        }
        
        /// <summary>
        /// task_array
        /// </summary>
        public ReadOnlyCollection<IeListSearchTask> TaskArray
        {
            get
            {
                if (m_taskArray == null) m_taskArray = new ReadOnlyCollection<IeListSearchTask>(new List<IeListSearchTask>());
                return m_taskArray;
            }

            internal set
            {
                m_taskArray = value;
            }
        }
        
        /// <summary>
        /// Not available
        /// </summary>
        public Byte NumTasksFin
        {
            get
            {
                return this.m_numTasksFin;
            }

            internal set
            {
                this.m_numTasksFin = value;
            }
        }
        
        /// <summary>
        /// finished_task_array
        /// </summary>
        public ReadOnlyCollection<IeFinishedTask> FinishedTaskArray
        {
            get
            {
                if (m_finishedTaskArray == null) m_finishedTaskArray = new ReadOnlyCollection<IeFinishedTask>(new List<IeFinishedTask>());
                return m_finishedTaskArray;
            }

            internal set
            {
                m_finishedTaskArray = value;
            }
        }

        #region Decode

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Begin postamble
            base.DecodeMessage(frame, cursor, context);
            // End postamble

            FreqHyp = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        
            LpqHpq = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((LpqHpq >= Byte.MinValue) && (LpqHpq <= 1))
            {
            }
            else
            {
                context.AddRangeFaultWarning("decoding", LpqHpq, "out of range", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        
            OffMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((OffMode >= Byte.MinValue) && (OffMode <= 1))
            {
            }
            else
            {
                context.AddRangeFaultWarning("decoding", OffMode, "out of range", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        
            NumPeakLpq = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((NumPeakLpq >= 1) && (NumPeakLpq <= 4))
            {
            }
            else
            {
                context.AddRangeFaultWarning("decoding", NumPeakLpq, "out of range", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        
            NumPeakHpq = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((NumPeakHpq >= 1) && (NumPeakHpq <= 4))
            {
            }
            else
            {
                context.AddRangeFaultWarning("decoding", NumPeakHpq, "out of range", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        
            EnrThresholdLpq = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        
            EnrThresholdHpq = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        
            NumTaskSpec = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((NumTaskSpec >= 1) && (NumTaskSpec <= 41))
            {
            }
            else
            {
                context.AddRangeFaultWarning("decoding", NumTaskSpec, "out of range", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        
            List<IeListSearchTask> taskArray = new List<IeListSearchTask>(System.Math.Min((int)NumTaskSpec, 41));
            for (int i = 0; i < 41 && i < NumTaskSpec; i++)
            {
                if (cursor.BitsLeft <= 103)
                {
                    break;
                }
                IeListSearchTask ie = new IeListSearchTask();
                ie.Decode(frame, cursor, context);
                taskArray.Add(ie);
            }
            TaskArray = new ReadOnlyCollection<IeListSearchTask>(taskArray);
        
            NumTasksFin = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((NumTasksFin >= Byte.MinValue) && (NumTasksFin <= 41))
            {
            }
            else
            {
                context.AddRangeFaultWarning("decoding", NumTasksFin, "out of range", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
        
            List<IeFinishedTask> finishedTaskArray = new List<IeFinishedTask>(System.Math.Min((int)NumTasksFin, 41));
            for (int i = 0; i < 41 && i < NumTasksFin; i++)
            {
                if (cursor.BitsLeft <= 191)
                {
                    break;
                }
                IeFinishedTask ie = new IeFinishedTask();
                ie.Decode(frame, cursor, context);
                finishedTaskArray.Add(ie);
            }
            FinishedTaskArray = new ReadOnlyCollection<IeFinishedTask>(finishedTaskArray);
        }

        #endregion
    }
}
#pragma warning restore 1591
