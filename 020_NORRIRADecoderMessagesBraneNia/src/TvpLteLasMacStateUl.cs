using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// E-MAC State UL
    /// </summary>
    #region Attributes

    [Serializable]
    [DisplayName(@"E-MAC State UL")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(1333, typeof(TvpMessage))]
    [Message(MessageIdentity.BraneNia_TvpLteLasMacStateUl)]
    #endregion
    public class TvpLteLasMacStateUl : TvpMessage
    {
        #region Construction

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasMacStateUl));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpLteLasMacStateUl(identity, data);
        }

        protected TvpLteLasMacStateUl(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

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
        private IeLteLasMacState m_optionalState;
        
        public ReadOnlyCollection<IeLteUlRbInfo> OptionalLteUlRbInfo
        {
            get
            {
                if(m_optionalLteUlRbInfo == null)
                {
                    return null;
                }

                return new ReadOnlyCollection<IeLteUlRbInfo>(m_optionalLteUlRbInfo);
            }
        }

        /// <summary>
        /// The decoded IeLteUlRbInfo instances; null until the first one is read.
        /// </summary>
        internal List<IeLteUlRbInfo> m_optionalLteUlRbInfo;

        public IeMacRaState OptionalmacRachState
        {
            get
            {
                return m_optionalMacRachState;
            }
            internal set
            {
                m_optionalMacRachState = value;
            }
        }
        private IeMacRaState m_optionalMacRachState;
        
        public IeMacRachConfig OptionalMacRach
        {
            get
            {
                return m_optionalMacRach;
            }
            internal set
            {
                m_optionalMacRach = value;
            }
        }
        private IeMacRachConfig m_optionalMacRach;
        
        public IeMacMainConfigInfo OptionalMacMainConfigInfo
        {
            get
            {
                return m_optionalMacMainConfigInfo;
            }
            internal set
            {
                m_optionalMacMainConfigInfo = value;
            }
        }
        private IeMacMainConfigInfo m_optionalMacMainConfigInfo;
        
        public IeMacDedicatedConfig OptionalMacDedicatedConfig
        {
            get
            {
                return m_optionalMacDedicatedConfig;
            }
            internal set
            {
                m_optionalMacDedicatedConfig = value;
            }
        }
        private IeMacDedicatedConfig m_optionalMacDedicatedConfig;
        
        public IeMacCRNTI OptionalMacCRNTI
        {
            get
            {
                return m_optionalMacCRNTI;
            }
            internal set
            {
                m_optionalMacCRNTI = value;
            }
        }
        private IeMacCRNTI m_optionalMacCRNTI;
        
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
        private IeShowRemainingBits m_showRemainingBits;
        
    	#region Methods

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool flag = false;
            while (!flag)
            {
                if (OptionalState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
                {
                    IeLteLasMacState ieLteLasMacState = new IeLteLasMacState();
                    ieLteLasMacState.Decode(frame, cursor, context);
                    OptionalState = ieLteLasMacState;
                }
                else if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
                {
                    if (m_optionalLteUlRbInfo == null)
                    {
                        m_optionalLteUlRbInfo = new List<IeLteUlRbInfo>();
                    }
                    IeLteUlRbInfo ieLteUlRbInfo = new IeLteUlRbInfo();
                    ieLteUlRbInfo.Decode(frame, cursor, context);
                    m_optionalLteUlRbInfo.Add(ieLteUlRbInfo);
                }
                else if (OptionalmacRachState == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
                {
                    IeMacRaState ieMacRaState = new IeMacRaState();
                    ieMacRaState.Decode(frame, cursor, context);
                    OptionalmacRachState = ieMacRaState;
                }
                else if (OptionalMacRach == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
                {
                    IeMacRachConfig ieMacRachConfig = new IeMacRachConfig();
                    ieMacRachConfig.Decode(frame, cursor, context);
                    OptionalMacRach = ieMacRachConfig;
                }
                else if (OptionalMacMainConfigInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u))
                {
                    IeMacMainConfigInfo ieMacMainConfigInfo = new IeMacMainConfigInfo();
                    ieMacMainConfigInfo.Decode(frame, cursor, context);
                    OptionalMacMainConfigInfo = ieMacMainConfigInfo;
                }
                else if (OptionalMacDedicatedConfig == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5u))
                {
                    IeMacDedicatedConfig ieMacDedicatedConfig = new IeMacDedicatedConfig();
                    ieMacDedicatedConfig.Decode(frame, cursor, context);
                    OptionalMacDedicatedConfig = ieMacDedicatedConfig;
                }
                else if (OptionalMacCRNTI == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6u))
                {
                    IeMacCRNTI ieMacCRNTI = new IeMacCRNTI();
                    ieMacCRNTI.Decode(frame, cursor, context);
                    OptionalMacCRNTI = ieMacCRNTI;
                }
                else
                {
                    flag = true;
                }
            }

            IeShowRemainingBits ieShowRemainingBits = new IeShowRemainingBits();
            ieShowRemainingBits.Decode(frame, cursor, context);
            ShowRemainingBits = ieShowRemainingBits;
        }

    	#endregion
    }
}
