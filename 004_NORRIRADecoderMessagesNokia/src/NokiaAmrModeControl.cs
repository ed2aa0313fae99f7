using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    /// AMR Mode Control
    /// </summary>
    [Serializable()]
    [ParentMessageAttribute(new byte[] {1,2,1},typeof(NokiaV3Message))]
    [MessageAttribute(MessageIdentity.NokiaAmrModeControl)]
    [DisplayName("AMR Mode Control")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class NokiaAmrModeControl : NokiaV3Message
    {
     
        #region Message Identification
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaAmrModeControl));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaAmrModeControl(identity, data);
        }
        protected NokiaAmrModeControl
        (
            MessageIdentity identity,
            Frame data
        ) : base ( identity, data)
        {

        }
        #endregion


        #region Fields and Attributes
        private NokiaAmrMode8Bit m_amrUlMode;
        private NokiaAmrMode8Bit m_amrDlMode;
        private System.Collections.ObjectModel.ReadOnlyCollection<NokiaAmrMode4Bit> m_amrModeCmdHistoryArray;
        private System.Collections.ObjectModel.ReadOnlyCollection<NokiaAmrMode4Bit> m_amrDlModeIndHistoryArray;
        private System.Collections.ObjectModel.ReadOnlyCollection<NokiaAmrMode4Bit> m_amrModeReqHistoryArray;
        public NokiaAmrMode8Bit AmrUlMode
        {
            get
            { 
                return m_amrUlMode;
            }
            internal set
            {
                
                m_amrUlMode = value;
            }
        }
        public NokiaAmrMode8Bit AmrDlMode
        {
            get
            { 
                return m_amrDlMode;
            }
            internal set
            {
                m_amrDlMode = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<NokiaAmrMode4Bit> AmrModeCmdHistoryArray
        {
            get
            { 
                if (m_amrModeCmdHistoryArray == null)
                {
                    m_amrModeCmdHistoryArray = new ReadOnlyCollection<NokiaAmrMode4Bit>( new List<NokiaAmrMode4Bit>() );
                }
                return m_amrModeCmdHistoryArray;
            }
            internal set
            {
                
                m_amrModeCmdHistoryArray = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<NokiaAmrMode4Bit> AmrDlModeIndHistoryArray
        {
            get
            { 
                if (m_amrDlModeIndHistoryArray == null)
                {
                    m_amrDlModeIndHistoryArray = new ReadOnlyCollection<NokiaAmrMode4Bit>( new List<NokiaAmrMode4Bit>() );
                }
                return m_amrDlModeIndHistoryArray;
            }
            internal set
            {
                
                m_amrDlModeIndHistoryArray = value;
            }
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<NokiaAmrMode4Bit> AmrModeReqHistoryArray
        {
            get
            { 
                if (m_amrModeReqHistoryArray == null)
                {
                    m_amrModeReqHistoryArray = new ReadOnlyCollection<NokiaAmrMode4Bit>( new List<NokiaAmrMode4Bit>() );
                }
                return m_amrModeReqHistoryArray;
            }
            internal set
            {
                
                m_amrModeReqHistoryArray = value;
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
            NokiaAmrMode8Bit localAmrUlMode;
            {
                UInt32 rawData = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                 localAmrUlMode = (NokiaAmrMode8Bit)rawData; 
            }
            AmrUlMode = localAmrUlMode;
            NokiaAmrMode8Bit localAmrDlMode;
            {
                UInt32 rawData = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                 localAmrDlMode = (NokiaAmrMode8Bit)rawData; 
            }
            AmrDlMode = localAmrDlMode;
            if (ProtocolVersion > 30)
            {
                cursor.Move(16);
            }
            List<NokiaAmrMode4Bit> localAmrModeCmdHistoryArray = new List<NokiaAmrMode4Bit>(12);
            for(int i = 0; i < 12; i += 1)
            {
                UInt32 rawData = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                NokiaAmrMode4Bit elem = (NokiaAmrMode4Bit)rawData; 
                localAmrModeCmdHistoryArray.Add(elem);
            }
            AmrModeCmdHistoryArray = new ReadOnlyCollection<NokiaAmrMode4Bit>(localAmrModeCmdHistoryArray);
            if (ProtocolVersion > 30)
            {
                cursor.Move(16);
            }
            List<NokiaAmrMode4Bit> localAmrDlModeIndHistoryArray = new List<NokiaAmrMode4Bit>(12);
            for(int i = 0; i < 12; i += 1)
            {
                UInt32 rawData = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                NokiaAmrMode4Bit elem = (NokiaAmrMode4Bit)rawData; 
                localAmrDlModeIndHistoryArray.Add(elem);
            }
            AmrDlModeIndHistoryArray = new ReadOnlyCollection<NokiaAmrMode4Bit>(localAmrDlModeIndHistoryArray);
             
            if (ProtocolVersion > 30)
            {
                cursor.Move(16);
            }

            List<NokiaAmrMode4Bit> localAmrModeReqHistoryArray = new List<NokiaAmrMode4Bit>(12);
            for(int i = 0; i < 12; i += 1)
            {
                UInt32 rawData = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                NokiaAmrMode4Bit elem = (NokiaAmrMode4Bit)rawData; 
                localAmrModeReqHistoryArray.Add(elem);
            }
            AmrModeReqHistoryArray = new ReadOnlyCollection<NokiaAmrMode4Bit>(localAmrModeReqHistoryArray);
            if (ProtocolVersion > 30)
            {
                cursor.Move(16);
            }

        }
        #endregion
    };
};
