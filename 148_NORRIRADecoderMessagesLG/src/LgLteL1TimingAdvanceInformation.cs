using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    /// <summary>L1 timing advance  for DTX analyze</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(45106, typeof(LGLogMessage))]
    [Message((MessageIdentity)43826)]
    [DisplayName("LTE L1 Timing Advance Information")]
    [Serializable]
    public class LGLteL1TimingAdvanceInformation : LGLogMessage
    {

        private ushort m_rxSfn;
        
        private ushort m_rxTti;
        
        private int m_nta;
        
        private int m_accumTa;

        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, 
                MessageIdentificationContext context)
        {
                    return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteL1TimingAdvanceInformation));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteL1TimingAdvanceInformation(identity, data);
        }
        
        /// <summary>Initializes a new instance of the LGLteL1TimingAdvanceInformation class.</summary>
        protected LGLteL1TimingAdvanceInformation(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>System Frame Number of TimingAdvance (0 ~ 1023)</summary>
        [DisplayName("System Frame Number of TimingAdvance (0 ~ 1023)")]
        public ushort RxSfn
        {
            get
            {
                return m_rxSfn;
            }
            internal set
            {
                m_rxSfn = value;
            }
        }
        
        /// <summary>TTI (TransmissionTimingInterval) number (0 ~ 9)</summary>
        [DisplayName("TTI (TransmissionTimingInterval) number (0 ~ 9)")]
        public ushort RxTti
        {
            get
            {
                return m_rxTti;
            }
            internal set
            {
                m_rxTti = value;
            }
        }
        
        /// <summary>Timing GAP by Propagation delay and HW Delay
        /// 
        /// Result == 4*(DL SFN - UL SFN) + (DL ST - UL ST)
        /// 
        /// Where,
        /// 
        /// DL SFN - Receive of system time counter based on SFN on DL
        /// UL SFN - Receive of system time counter based on SFN on UL
        /// DL ST - Receive of system time counter in DL
        /// UL ST - Receive of system time counter in UL
        /// 
        /// </summary>
        [DisplayName("Nta")]
        public int Nta
        {
            get
            {
                return m_nta;
            }
            internal set
            {
                m_nta = value;
            }
        }
        
        /// <summary>Accumulated TA in subframe
        /// Previous value + CurrentTA
        /// TA=0 if Accumulated TA reaches about 1000
        /// Unit is Samples = 32.55 ns</summary>
        [DisplayName("AccumTa")]
        public int AccumTa
        {
            get
            {
                return m_accumTa;
            }
            internal set
            {
                m_accumTa = value;
            }
        }

        /// <summary>Populate the actual message object instance with message data.</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, 
                DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            RxSfn = frame.Data.ToUInt16LittleEndian(cursor);
            RxTti = frame.Data.ToUInt16LittleEndian(cursor);
            Nta = frame.Data.ToInt32LittleEndian(cursor);
            AccumTa = frame.Data.ToInt32LittleEndian(cursor);
        }
    }
}
