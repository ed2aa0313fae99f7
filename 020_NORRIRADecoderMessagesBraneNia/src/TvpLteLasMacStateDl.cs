using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    ///  E-MAC State DL
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"E-MAC State DL")]
    [MessageAttribute((MessageIdentity)42546)]
    [ParentMessageAttribute(1332, typeof(TvpMessage))]
    public class TvpLteLasMacStateDl : TvpMessage
    {
        internal List<IeLteDlRbInfo> m_optionalLteDlRbInfo;

        private IeLteLasMacState m_optionalState;

        private IeShowRemainingBits m_showRemainingBits;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasMacStateDl));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpLteLasMacStateDl(identity, data);
        }

        protected TvpLteLasMacStateDl(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeLteLasMacState OptionalState
        {
            get
            {
                return m_optionalState;
            }
            internal set
            {
                m_optionalState = value;
            }
        }

        public ReadOnlyCollection<IeLteDlRbInfo> OptionalLteDlRbInfo
        {
            get
            {
                if (m_optionalLteDlRbInfo == null)
                {
                    return null;
                }
                return new ReadOnlyCollection<IeLteDlRbInfo>(m_optionalLteDlRbInfo);
            }
        }

        public IeShowRemainingBits ShowRemainingBits
        {
            get
            {
                return m_showRemainingBits;
            }
            internal set
            {
                m_showRemainingBits = value;
            }
        }

        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool done = false;
            while (!done)
            {
                if (OptionalState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
                {
                    IeLteLasMacState state = new IeLteLasMacState();
                    state.Decode(frame, cursor, context);
                    OptionalState = state;
                }
                else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
                {
                    if (m_optionalLteDlRbInfo == null)
                    {
                        m_optionalLteDlRbInfo = new List<IeLteDlRbInfo>();
                    }
                    IeLteDlRbInfo rbInfo = new IeLteDlRbInfo();
                    rbInfo.Decode(frame, cursor, context);
                    m_optionalLteDlRbInfo.Add(rbInfo);
                }
                else
                {
                    done = true;
                }
            }
            IeShowRemainingBits remainingBits = new IeShowRemainingBits();
            remainingBits.Decode(frame, cursor, context);
            ShowRemainingBits = remainingBits;
        }
    }
}
