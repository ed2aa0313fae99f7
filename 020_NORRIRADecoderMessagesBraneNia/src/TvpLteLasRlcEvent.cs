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
    /// E-RLC Event
    /// </summary>
    #region Attributes

    [Serializable]
    [DisplayName(@"E-RLC Event")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(1035, typeof(TvpMessage))]
    [Message(MessageIdentity.BraneNia_TvpLteLasRlcEvent)]
    #endregion
    public class TvpLteLasRlcEvent : TvpMessage
    {
        #region Construction

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasRlcEvent));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpLteLasRlcEvent(identity, data);
        }

        protected TvpLteLasRlcEvent(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        public IeRlcUlFailureCause OptionalRlcUlFailureCause
        {
            get
            {
                return m_optionalRlcUlFailureCause;
            }
            internal set
            {
                m_optionalRlcUlFailureCause = value;
            }
        }
        private IeRlcUlFailureCause m_optionalRlcUlFailureCause;
        
        public IeRlcDlFailureCause OptionalRlcDlFailureCause
        {
            get
            {
                return m_optionalRlcDlFailureCause;
            }
            internal set
            {
                m_optionalRlcDlFailureCause = value;
            }
        }
        private IeRlcDlFailureCause m_optionalRlcDlFailureCause;
        
        public IeRlcTimeoutIndication OptionalrlcTimeoutIndication
        {
            get
            {
                return m_optionalRlcTimeoutIndication;
            }
            internal set
            {
                m_optionalRlcTimeoutIndication = value;
            }
        }
        private IeRlcTimeoutIndication m_optionalRlcTimeoutIndication;
        
    	#region Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool flag = false;
            while (!flag)
            {
                if (OptionalRlcUlFailureCause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
                {
                    IeRlcUlFailureCause ieRlcUlFailureCause = new IeRlcUlFailureCause();
                    ieRlcUlFailureCause.Decode(frame, cursor, context);
                    OptionalRlcUlFailureCause = ieRlcUlFailureCause;
                }
                else if (OptionalRlcDlFailureCause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
                {
                    IeRlcDlFailureCause ieRlcDlFailureCause = new IeRlcDlFailureCause();
                    ieRlcDlFailureCause.Decode(frame, cursor, context);
                    OptionalRlcDlFailureCause = ieRlcDlFailureCause;
                }
                else if (OptionalrlcTimeoutIndication == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
                {
                    IeRlcTimeoutIndication ieRlcTimeoutIndication = new IeRlcTimeoutIndication();
                    ieRlcTimeoutIndication.Decode(frame, cursor, context);
                    OptionalrlcTimeoutIndication = ieRlcTimeoutIndication;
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
