using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Messages.L3Eps;


namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// GSM MAC GPRS Timeslot Config
    /// </summary>
    [Serializable()]
    [ParentMessageAttribute(new byte[] {2,4,0},typeof(NokiaV3Message))]
    [MessageAttribute(MessageIdentity.NokiaGsmMacGprsTimeslotConfig)]
    [DisplayName("GSM MAC GPRS Timeslot Config")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class NokiaGsmMacGprsTimeslotConfig : NokiaV3Message
    {
     
        #region Message Identification
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmMacGprsTimeslotConfig));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaGsmMacGprsTimeslotConfig(identity, data);
        }
        protected NokiaGsmMacGprsTimeslotConfig
        (
            MessageIdentity identity,
            Frame data
        ) : base ( identity, data)
        {

        }
        #endregion


        #region Fields and Attributes
        private byte m_action;
        private byte m_tbf;
        private byte m_tfi;
        private IeTimeslotAllocation m_timeslotAllocation;
        private byte m_macMode;
        private byte m_rlcMode;
        private byte m_usfGranularity;
        public Byte Action
        {
            get
            { 
                return m_action;
            }
            internal set
            {
                
                m_action = value;
            }
        }
        public Byte TBF
        {
            get
            { 
                return m_tbf;
            }
            internal set
            {
                
                m_tbf = value;
            }
        }
        public Byte TFI
        {
            get
            { 
                return m_tfi;
            }
            internal set
            {
                
                m_tfi = value;
            }
        }
        public IeTimeslotAllocation TimeslotAllocation
        {
            get
            { 
                return m_timeslotAllocation;
            }
            internal set
            {
                
                m_timeslotAllocation = value;
            }
        }
        public Byte MAC_mode
        {
            get
            { 
                return m_macMode;
            }
            internal set
            {
                
                m_macMode = value;
            }
        }
        public Byte RLC_mode
        {
            get
            { 
                return m_rlcMode;
            }
            internal set
            {
                
                m_rlcMode = value;
            }
        }
        public Byte USF_granularity
        {
            get
            { 
                return m_usfGranularity;
            }
            internal set
            {
                
                m_usfGranularity = value;
            }
        }
        #endregion

        #region Information Elements
        #endregion

        #region Decoding methods
        /// <summary>
        /// Retrieves the information from the debug message.</summary>
        /// <param name="frame">
        /// Debug message bitstream.</param>
        /// <param name="cursor">
        /// Current position of the Cursor in debug message bitstream, where decoding could start.</param>
        /// <param name="context">
        /// Filter IDs and version of the current message.</param>
        /// <remarks name="algorithm">
        /// Called by the framework when the decode of a message object is requested.</remarks>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {           
            base.DecodeMessage(frame, cursor, context);
            Action = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TBF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TFI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeTimeslotAllocation localTimeslotAllocation = new IeTimeslotAllocation();
            localTimeslotAllocation.Decode(frame, cursor, context);
            TimeslotAllocation = localTimeslotAllocation;
            MAC_mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RLC_mode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            USF_granularity = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    };
};
