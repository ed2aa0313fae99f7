using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [ParentMessageAttribute(1792, typeof(TvpPhyMessage))]
    [Message((MessageIdentity)20910)]
    [DisplayName("Path Searcher Extended Update")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpPathSearcherExtendedUpdate : TvpPhyMessage
    {
        private ushort primaryScramblingCode;
        private ReadOnlyCollection<OlderDelayListElement> optionalOlderDelayList;
        private ushort tStartM;
        private ushort tCogNormMHigh;
        private ushort tCogNormMLow;
        private IeMeas_Float sumPAdjM;
        private ushort dtCogLHigh;
        private ushort dtCogLLow;
        private IeMeas_Float sumPAdjL;
        private ushort dtCogRHigh;
        private ushort dtCogRLow;
        private IeMeas_Float sumPAdjR;
        /// <summary>
        /// Method <c>IdentifyMessage</c> 
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPathSearcherExtendedUpdate));
        }
        /// <summary>
        /// Method <c>CreateMessage</c> 
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpPathSearcherExtendedUpdate(identity, data);
        }
        /// <summary>
        /// Constructor <c>TvpPathSearcherExtendedUpdate</c> protected
        /// </summary>
        protected TvpPathSearcherExtendedUpdate(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        /// <summary>
        /// Property <c>PrimaryScramblingCode</c> public
        /// </summary>
        public ushort PrimaryScramblingCode
        {
            get
            {
                return primaryScramblingCode;
            }
            internal set
            {
                primaryScramblingCode = value;
            }
        }
        /// <summary>
        /// Property <c>OptionalOlderDelayList</c> public
        /// </summary>
        public ReadOnlyCollection<OlderDelayListElement> OptionalOlderDelayList
        {
            get
            {
                return optionalOlderDelayList;
            }
            internal set
            {
                optionalOlderDelayList = value;
            }
        }
        /// <summary>
        /// Property <c>t_start_m</c> public
        /// </summary>
        public ushort t_start_m
        {
            get
            {
                return tStartM;
            }
            internal set
            {
                tStartM = value;
            }
        }
        /// <summary>
        /// Property <c>t_cog_norm_m_High</c> public
        /// </summary>
        public ushort t_cog_norm_m_High
        {
            get
            {
                return tCogNormMHigh;
            }
            internal set
            {
                tCogNormMHigh = value;
            }
        }
        /// <summary>
        /// Property <c>t_cog_norm_m_Low</c> public
        /// </summary>
        public ushort t_cog_norm_m_Low
        {
            get
            {
                return tCogNormMLow;
            }
            internal set
            {
                tCogNormMLow = value;
            }
        }
        /// <summary>
        /// Property <c>sum_P_adj_m</c> public
        /// </summary>
        public IeMeas_Float sum_P_adj_m
        {
            get
            {
                return sumPAdjM;
            }
            internal set
            {
                sumPAdjM = value;
            }
        }
        /// <summary>
        /// Property <c>dt_cog_l_High</c> public
        /// </summary>
        public ushort dt_cog_l_High
        {
            get
            {
                return dtCogLHigh;
            }
            internal set
            {
                dtCogLHigh = value;
            }
        }
        /// <summary>
        /// Property <c>dt_cog_l_Low</c> public
        /// </summary>
        public ushort dt_cog_l_Low
        {
            get
            {
                return dtCogLLow;
            }
            internal set
            {
                dtCogLLow = value;
            }
        }
        /// <summary>
        /// Property <c>sum_P_adj_l</c> public
        /// </summary>
        public IeMeas_Float sum_P_adj_l
        {
            get
            {
                return sumPAdjL;
            }
            internal set
            {
                sumPAdjL = value;
            }
        }
        /// <summary>
        /// Property <c>dt_cog_r_High</c> public
        /// </summary>
        public ushort dt_cog_r_High
        {
            get
            {
                return dtCogRHigh;
            }
            internal set
            {
                dtCogRHigh = value;
            }
        }
        /// <summary>
        /// Property <c>dt_cog_r_Low</c> public
        /// </summary>
        public ushort dt_cog_r_Low
        {
            get
            {
                return dtCogRLow;
            }
            internal set
            {
                dtCogRLow = value;
            }
        }
        /// <summary>
        /// Property <c>sum_P_adj_r</c> public
        /// </summary>
        public IeMeas_Float sum_P_adj_r
        {
            get
            {
                return sumPAdjR;
            }
            internal set
            {
                sumPAdjR = value;
            }
        }
        /// <summary>
        /// Method <c>DecodeMessage</c> protected
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            PrimaryScramblingCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (DataSize > 14)
            {
                List<OlderDelayListElement> olderDelayList = new List<OlderDelayListElement>(12);
                for (int index = 0; index < 12; index++)
                {
                    OlderDelayListElement element = new OlderDelayListElement();
                    element.Decode(frame, cursor, context);
                    olderDelayList.Add(element);
                }
                OptionalOlderDelayList = new ReadOnlyCollection<OlderDelayListElement>(olderDelayList);
            }
            t_start_m = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            t_cog_norm_m_High = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            t_cog_norm_m_Low = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeMeas_Float measM = new IeMeas_Float();
            measM.Decode(frame, cursor, context);
            sum_P_adj_m = measM;
            dt_cog_l_High = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            dt_cog_l_Low = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeMeas_Float measL = new IeMeas_Float();
            measL.Decode(frame, cursor, context);
            sum_P_adj_l = measL;
            dt_cog_r_High = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            dt_cog_r_Low = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeMeas_Float measR = new IeMeas_Float();
            measR.Decode(frame, cursor, context);
            sum_P_adj_r = measR;
        }
        /// <summary>
        /// Class <c>OlderDelayListElement</c> 
        /// </summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class OlderDelayListElement
        {
            private ushort slotOffset;
            private ushort qchipOffset;
            /// <summary>
            /// Property <c>SlotOffset</c> 
            /// </summary>
            public ushort SlotOffset
            {
                get
                {
                    return slotOffset;
                }
                internal set
                {
                    slotOffset = value;
                }
            }
            public ushort QchipOffset
            {
                get
                {
                    return qchipOffset;
                }
                internal set
                {
                    qchipOffset = value;
                }
            }
            /// <summary>
            /// Method <c>Decode</c> public
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SlotOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                QchipOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }

        }
    }
}
