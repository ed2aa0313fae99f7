using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Message body for BraneNia message identified as IdentityGroup.NORRIRA.Message, 100 a.k.a. PDU_TVP_LID_UPLINK_PRACH_NORRIRA_V2.
    /// </summary>
    /// <remarks>EMP Software Modeling Language Version 2.0</remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PRACH Report")]
    [MessagePath("Mode Reports;BraneNia")]
    [MessageAttribute(MessageIdentity.IdentityGroup_NORRIRA_Message_100)]
    [ParentMessage(2055, typeof(TvpPhyMessage))]
    public class TvpLidUplinkPrachNORRIRA : TvpPhyMessage
    {
        
        #region TvpLidUplinkPrachNORRIRA(frame as PDU_TVP_LID_UPLINK_PRACH_NORRIRA_V2)
        
        /// <summary>
        /// Attempt to identify message in passed container frame.
        /// </summary>
        /// <param name="manager">Hierarchy manager used to decode message</param>
        /// <param name="cursor">Cursor browsing the container frame</param>
        /// <param name="data">Message is part of this container frame</param>
        /// <param name="context">Context in container frame that appears to contain the message</param>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(TvpLidUplinkPrachNORRIRA));
        }
        
        /// <summary>
        /// Concrete Message class factory method.
        /// </summary>
        /// <param name="identity">The identity of the message found in data</param>
        /// <param name="data">The container frame containing the body of the message</param>
        /// <returns>An instantiation of a concrete TvpLidUplinkPrachNORRIRA</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpLidUplinkPrachNORRIRA((MessageIdentity)identity, (Frame)data);
        }
        
        /// <summary>
        /// Constructor for TvpLidUplinkPrachNORRIRA. Creates a new instance wrapped around an array of binary data in the container frame.
        /// </summary>
        /// <param name="identity">The identity of this message</param>
        /// <param name="data">The container frame data to use for decoding</param>
        protected TvpLidUplinkPrachNORRIRA(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        #endregion
        
        #region Optionalpreamble
        private IeTvpPrachpPreamble _Optionalpreamble;
        /// <summary>
        /// Name="Optionalpreamble", Type=IeTvpPrachpPreamble
        /// </summary>
        public IeTvpPrachpPreamble Optionalpreamble
        {
            get
            {
                return this._Optionalpreamble;
            }
            internal set
            {
                this._Optionalpreamble = value;
            }
        }
        #endregion Optionalpreamble
        
        #region OptionalaichTimeout
        private IeTvpPrachAICHTimeout _OptionalaichTimeout;
        /// <summary>
        /// Name="OptionalaichTimeout", Type=IeTvpPrachAICHTimeout
        /// </summary>
        /// <remarks>OptionalaichTimeout</remarks>
        public IeTvpPrachAICHTimeout OptionalaichTimeout
        {
            get
            {
                return this._OptionalaichTimeout;
            }
            internal set
            {
                this._OptionalaichTimeout = value;
            }
        }
        #endregion OptionalaichTimeout
        
        #region OptionalaichReceived
        private IeTvpPrachAICHReceived _OptionalaichReceived;
        /// <summary>
        /// Name="OptionalaichReceived", Type=IeTvpPrachAICHReceived
        /// </summary>
        /// <remarks>OptionalaichReceived</remarks>
        public IeTvpPrachAICHReceived OptionalaichReceived
        {
            get
            {
                return this._OptionalaichReceived;
            }
            internal set
            {
                this._OptionalaichReceived = value;
            }
        }
        #endregion OptionalaichReceived
        
        #region Optionalmsg
        private IeTvpPrachMessage _Optionalmsg;
        /// <summary>
        /// Name="Optionalmsg", Type=IeTvpPrachMessage
        /// </summary>
        public IeTvpPrachMessage Optionalmsg
        {
            get
            {
                return this._Optionalmsg;
            }
            internal set
            {
                this._Optionalmsg = value;
            }
        }
        #endregion Optionalmsg
        
        #region Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool done = false;
            while (!done)
            {
                if (((this.Optionalpreamble == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0)))
                {
                    IeTvpPrachpPreamble O_TvpPrachpPreamble;
                    O_TvpPrachpPreamble = new IeTvpPrachpPreamble();
                    O_TvpPrachpPreamble.Decode(frame, cursor, context);
                    this.Optionalpreamble = O_TvpPrachpPreamble;
                }
                else if (((this.OptionalaichTimeout == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1)))
                {
                    IeTvpPrachAICHTimeout O_TvpPrachAICHTimeout;
                    O_TvpPrachAICHTimeout = new IeTvpPrachAICHTimeout();
                    O_TvpPrachAICHTimeout.Decode(frame, cursor, context);
                    this.OptionalaichTimeout = O_TvpPrachAICHTimeout;
                }
                else if (((this.OptionalaichReceived == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2)))
                {
                    IeTvpPrachAICHReceived O_TvpPrachAICHReceived;
                    O_TvpPrachAICHReceived = new IeTvpPrachAICHReceived();
                    O_TvpPrachAICHReceived.Decode(frame, cursor, context);
                    this.OptionalaichReceived = O_TvpPrachAICHReceived;
                }
                else if (((this.Optionalmsg == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3)))
                {
                    IeTvpPrachMessage O_TvpPrachMessage;
                    O_TvpPrachMessage = new IeTvpPrachMessage();
                    O_TvpPrachMessage.Decode(frame, cursor, context);
                    this.Optionalmsg = O_TvpPrachMessage;
                }
                else
                {
                    done = true;
                }
                if (done)
                {
                    break;
                }
            }
        }
        #endregion Decode
    }
}
