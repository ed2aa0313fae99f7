using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// E-MAC RACH Information
    /// </summary>
    #region Attributes

    [Serializable]
    [DisplayName(@"E-MAC RACH Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(1038, typeof(TvpMessage))]
    [Message(MessageIdentity.BraneNia_TvpLteLasMacRachInformation)]
    #endregion
    public class TvpLteLasMacRachInformation : TvpMessage
    {
        #region Construction

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasMacRachInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpLteLasMacRachInformation(identity, data);
        }

        protected TvpLteLasMacRachInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        public IePreambleSent OptionalpreambleSent
        {
            get
            {
                return m_optionalPreambleSent;
            }
            internal set
            {
                m_optionalPreambleSent = value;
            }
        }
        private IePreambleSent m_optionalPreambleSent;
        
        public IeRandomAccessResponse OptionalrandomAccessResponse
        {
            get
            {
                return m_optionalRandomAccessResponse;
            }
            internal set
            {
                m_optionalRandomAccessResponse = value;
            }
        }
        private IeRandomAccessResponse m_optionalRandomAccessResponse;
        
        public IeRaResponseWindow OptionalraResponseWindow
        {
            get
            {
                return m_optionalRaResponseWindow;
            }
            internal set
            {
                m_optionalRaResponseWindow = value;
            }
        }
        private IeRaResponseWindow m_optionalRaResponseWindow;
        
        public IePreambleCounterTimeout OptionalpreambleCounterTimeout
        {
            get
            {
                return m_optionalPreambleCounterTimeout;
            }
            internal set
            {
                m_optionalPreambleCounterTimeout = value;
            }
        }
        private IePreambleCounterTimeout m_optionalPreambleCounterTimeout;
        
        public IeMsg3Sent Optionalmsg3Sent
        {
            get
            {
                return m_optionalMsg3Sent;
            }
            internal set
            {
                m_optionalMsg3Sent = value;
            }
        }
        private IeMsg3Sent m_optionalMsg3Sent;
        
        public IeMsg4Received Optionalmsg4Received
        {
            get
            {
                return m_optionalMsg4Received;
            }
            internal set
            {
                m_optionalMsg4Received = value;
            }
        }
        private IeMsg4Received m_optionalMsg4Received;
        
        public IeContentionResolutionTimer OptionalcontentionResolutionTimer
        {
            get
            {
                return m_optionalContentionResolutionTimer;
            }
            internal set
            {
                m_optionalContentionResolutionTimer = value;
            }
        }
        private IeContentionResolutionTimer m_optionalContentionResolutionTimer;
        
        public IeMacRaState OptionalmacRaState
        {
            get
            {
                return m_optionalMacRaState;
            }
            internal set
            {
                m_optionalMacRaState = value;
            }
        }
        private IeMacRaState m_optionalMacRaState;
        
    	#region Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool flag = false;
            while (!flag)
            {
                if (OptionalpreambleSent == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
                {
                    IePreambleSent iePreambleSent = new IePreambleSent();
                    iePreambleSent.Decode(frame, cursor, context);
                    OptionalpreambleSent = iePreambleSent;
                }
                else if (OptionalrandomAccessResponse == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
                {
                    IeRandomAccessResponse ieRandomAccessResponse = new IeRandomAccessResponse();
                    ieRandomAccessResponse.Decode(frame, cursor, context);
                    OptionalrandomAccessResponse = ieRandomAccessResponse;
                }
                else if (OptionalraResponseWindow == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
                {
                    IeRaResponseWindow ieRaResponseWindow = new IeRaResponseWindow();
                    ieRaResponseWindow.Decode(frame, cursor, context);
                    OptionalraResponseWindow = ieRaResponseWindow;
                }
                else if (OptionalpreambleCounterTimeout == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
                {
                    IePreambleCounterTimeout iePreambleCounterTimeout = new IePreambleCounterTimeout();
                    iePreambleCounterTimeout.Decode(frame, cursor, context);
                    OptionalpreambleCounterTimeout = iePreambleCounterTimeout;
                }
                else if (Optionalmsg3Sent == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u))
                {
                    IeMsg3Sent ieMsg3Sent = new IeMsg3Sent();
                    ieMsg3Sent.Decode(frame, cursor, context);
                    Optionalmsg3Sent = ieMsg3Sent;
                }
                else if (Optionalmsg4Received == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5u))
                {
                    IeMsg4Received ieMsg4Received = new IeMsg4Received();
                    ieMsg4Received.Decode(frame, cursor, context);
                    Optionalmsg4Received = ieMsg4Received;
                }
                else if (OptionalcontentionResolutionTimer == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6u))
                {
                    IeContentionResolutionTimer ieContentionResolutionTimer = new IeContentionResolutionTimer();
                    ieContentionResolutionTimer.Decode(frame, cursor, context);
                    OptionalcontentionResolutionTimer = ieContentionResolutionTimer;
                }
                else if (OptionalmacRaState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10u))
                {
                    IeMacRaState ieMacRaState = new IeMacRaState();
                    ieMacRaState.Decode(frame, cursor, context);
                    OptionalmacRaState = ieMacRaState;
                }
                else
                {
                    flag = true;
                }
            }
        }

    	#endregion
    }
}
