using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
        /// 3G IE configReportAmUl
        /// sequence
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeConfigReportAmUl
    {
        /// <summary>
        /// Ie: IeiLength
        /// </summary>        
        private byte ieiLength;
        
        /// <summary>
        /// Ie: OptionalCONTAINSDATA
        /// </summary>        
        private TagCONTAINSDATA optionalContainsData;
        
        /// <summary>
        /// Ie: OptionalnoRlcEntity
        /// </summary>        
        private IeDummyIE optionalNoRlcEntity;
        
        /// <summary>
        /// Get or Set: IeiLength
        /// </summary>
        public byte IeiLength
        {
            get
            {
                return this.ieiLength;
            }
            internal set
            {
                this.ieiLength = value;
            }
        }
        
        /// <summary>
        /// Get OptionalCONTAINSDATA
        /// </summary>
        public TagCONTAINSDATA OptionalCONTAINSDATA
        {
            get
            {
                return this.optionalContainsData;
            }
            internal set
            {
                this.optionalContainsData = value;
            }
        }
        
        /// <summary>
        /// Get OptionalnoRlcEntity
        /// </summary>
        public IeDummyIE OptionalnoRlcEntity
        {
            get
            {
                return this.optionalNoRlcEntity;
            }
            internal set
            {
                this.optionalNoRlcEntity = value;
            }
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="frame">origin data frame.</param>
        /// <param name="cursor">current position in frame.</param>
        /// <param name="context">decode context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            
            if (IeiLength > 0)
            {
                TagCONTAINSDATA tagCONTAINSDATA = new TagCONTAINSDATA();
                
                tagCONTAINSDATA.Decode(frame, cursor, context);
                
                this.OptionalCONTAINSDATA = tagCONTAINSDATA;
                
                return;
            }
            
            IeDummyIE ieDummyIE = new IeDummyIE();
            
            ieDummyIE.Decode(frame, cursor, context);
            
            this.OptionalnoRlcEntity = ieDummyIE;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public IeConfigReportAmUl()
        {
        }
        
        /// <summary>
        /// 3G IE configReportAmUl
        /// sequence
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagCONTAINSDATA
        {
            /// <summary>
            /// Ie: RBId
            /// </summary>            
            private byte rbId;
            
            /// <summary>
            /// Ie: Reseved
            /// </summary>            
            private byte reseved;
            
            /// <summary>
            /// Ie: LastRetransPDUPoll
            /// </summary>            
            private byte lastRetransPduPoll;
            
            /// <summary>
            /// Ie: LastTransPDUPoll
            /// </summary>            
            private byte lastTransPduPoll;
            
            /// <summary>
            /// Ie: MaxDAT
            /// </summary>            
            private byte maxDat;
            
            /// <summary>
            /// Ie: MaxMRW
            /// </summary>            
            private byte maxMrw;
            
            /// <summary>
            /// Ie: MaxRST
            /// </summary>            
            private byte maxRst;
            
            /// <summary>
            /// Ie: PollPDU
            /// </summary>            
            private byte pollPdu;
            
            /// <summary>
            /// Ie: PollSDU
            /// </summary>            
            private byte pollSdu;
            
            /// <summary>
            /// Ie: PollWindow
            /// </summary>            
            private byte pollWindow;
            
            /// <summary>
            /// Ie: TimerDiscard
            /// </summary>            
            private ushort timerDiscard;
            
            /// <summary>
            /// Ie: TimerMRW
            /// </summary>            
            private ushort timerMrw;
            
            /// <summary>
            /// Ie: TimerPoll
            /// </summary>            
            private ushort timerPoll;
            
            /// <summary>
            /// Ie: TimerPollPeriodic
            /// </summary>            
            private ushort timerPollPeriodic;
            
            /// <summary>
            /// Ie: TimerPollProhibit
            /// </summary>            
            private ushort timerPollProhibit;
            
            /// <summary>
            /// Ie: TimerRST
            /// </summary>            
            private ushort timerRst;
            
            /// <summary>
            /// Ie: TxDiscardmode
            /// </summary>            
            private byte txDiscardmode;
            
            /// <summary>
            /// Ie: TxWinSize
            /// </summary>            
            private ushort txWinSize;
            
            /// <summary>
            /// Get or Set: RBId
            /// </summary>
            public byte RBId
            {
                get
                {
                    return this.rbId;
                }
                internal set
                {
                    this.rbId = value;
                }
            }
            
            /// <summary>
            /// Get or Set: Reseved
            /// </summary>
            public byte Reseved
            {
                get
                {
                    return this.reseved;
                }
                internal set
                {
                    this.reseved = value;
                }
            }
            
            /// <summary>
            /// Get or Set: LastRetransPDUPoll
            /// </summary>
            public byte LastRetransPDUPoll
            {
                get
                {
                    return this.lastRetransPduPoll;
                }
                internal set
                {
                    this.lastRetransPduPoll = value;
                }
            }
            
            /// <summary>
            /// Get or Set: LastTransPDUPoll
            /// </summary>
            public byte LastTransPDUPoll
            {
                get
                {
                    return this.lastTransPduPoll;
                }
                internal set
                {
                    this.lastTransPduPoll = value;
                }
            }
            
            /// <summary>
            /// Get or Set: MaxDAT
            /// </summary>
            public byte MaxDAT
            {
                get
                {
                    return this.maxDat;
                }
                internal set
                {
                    this.maxDat = value;
                }
            }
            
            /// <summary>
            /// Get or Set: MaxMRW
            /// </summary>
            public byte MaxMRW
            {
                get
                {
                    return this.maxMrw;
                }
                internal set
                {
                    this.maxMrw = value;
                }
            }
            
            /// <summary>
            /// Get or Set: MaxRST
            /// </summary>
            public byte MaxRST
            {
                get
                {
                    return this.maxRst;
                }
                internal set
                {
                    this.maxRst = value;
                }
            }
            
            /// <summary>
            /// Get or Set: PollPDU
            /// </summary>
            public byte PollPDU
            {
                get
                {
                    return this.pollPdu;
                }
                internal set
                {
                    this.pollPdu = value;
                }
            }
            
            /// <summary>
            /// Get or Set: PollSDU
            /// </summary>
            public byte PollSDU
            {
                get
                {
                    return this.pollSdu;
                }
                internal set
                {
                    this.pollSdu = value;
                }
            }
            
            /// <summary>
            /// Get or Set: PollWindow
            /// </summary>
            public byte PollWindow
            {
                get
                {
                    return this.pollWindow;
                }
                internal set
                {
                    this.pollWindow = value;
                }
            }
            
            /// <summary>
            /// Get or Set: TimerDiscard
            /// </summary>
            public ushort TimerDiscard
            {
                get
                {
                    return this.timerDiscard;
                }
                internal set
                {
                    this.timerDiscard = value;
                }
            }
            
            /// <summary>
            /// Get or Set: TimerMRW
            /// </summary>
            public ushort TimerMRW
            {
                get
                {
                    return this.timerMrw;
                }
                internal set
                {
                    this.timerMrw = value;
                }
            }
            
            /// <summary>
            /// Get or Set: TimerPoll
            /// </summary>
            public ushort TimerPoll
            {
                get
                {
                    return this.timerPoll;
                }
                internal set
                {
                    this.timerPoll = value;
                }
            }
            
            /// <summary>
            /// Get or Set: TimerPollPeriodic
            /// </summary>
            public ushort TimerPollPeriodic
            {
                get
                {
                    return this.timerPollPeriodic;
                }
                internal set
                {
                    this.timerPollPeriodic = value;
                }
            }
            
            /// <summary>
            /// Get or Set: TimerPollProhibit
            /// </summary>
            public ushort TimerPollProhibit
            {
                get
                {
                    return this.timerPollProhibit;
                }
                internal set
                {
                    this.timerPollProhibit = value;
                }
            }
            
            /// <summary>
            /// Get or Set: TimerRST
            /// </summary>
            public ushort TimerRST
            {
                get
                {
                    return this.timerRst;
                }
                internal set
                {
                    this.timerRst = value;
                }
            }
            
            /// <summary>
            /// Get or Set: TxDiscardmode
            /// </summary>
            public byte TxDiscardmode
            {
                get
                {
                    return this.txDiscardmode;
                }
                internal set
                {
                    this.txDiscardmode = value;
                }
            }
            
            /// <summary>
            /// Get or Set: TxWinSize
            /// </summary>
            public ushort TxWinSize
            {
                get
                {
                    return this.txWinSize;
                }
                internal set
                {
                    this.txWinSize = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.RBId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                this.Reseved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                
                this.LastRetransPDUPoll = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                
                this.LastTransPDUPoll = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                
                this.MaxDAT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                this.MaxMRW = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                this.MaxRST = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                this.PollPDU = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                this.PollSDU = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                this.PollWindow = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                this.TimerDiscard = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                
                this.TimerMRW = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                
                this.TimerPoll = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                
                this.TimerPollPeriodic = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                
                this.TimerPollProhibit = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                
                this.TimerRST = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                
                this.TxDiscardmode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                
                this.TxWinSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
            
            /// <summary>
            /// Constructor
            /// </summary>
            public TagCONTAINSDATA() {
            }
        }
    }
}
