using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Messages.L3Eps;


namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable()]
	[ParentMessageAttribute(3,typeof(EpsRrcDcchDownlinkMessage))]
	[MessageAttribute(MessageIdentity.Rrc_Eps_MobilityFromEutraCommand)]
	[DisplayName("Mobility From EUTRA Command (DL-DCCH)")]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class EpsMobilityFromEutraCommand : EpsRrcDcchDownlinkMessage
	{
		
		private IeRRC_TransactionIdentifier m_rrc_TransactionIdentifier;
		
		private byte m_choice_2;
		
		private EpsMobilityFromEutraCommand.Tagc1 m_Optionalc1;
		
		private EpsMobilityFromEutraCommand.TagcriticalExtensionsFuture m_OptionalcriticalExtensionsFuture;
		
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) { 
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsMobilityFromEutraCommand));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data) { 
			return new EpsMobilityFromEutraCommand(identity, data);
		}
		
		protected EpsMobilityFromEutraCommand(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
        /// <summary>
        ///Getter/Setter for rrc_TransactionIdentifier
        ///</summary>
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
        {
            get
            {
                return m_rrc_TransactionIdentifier;
            }
            internal set
            {
                m_rrc_TransactionIdentifier = value;
            }
        }
        /// <summary>
        ///Getter/Setter for _choice_2
        ///</summary>
        public byte _choice_2
        {
            get
            {
                return m_choice_2;
            }
            internal set
            {
                m_choice_2 = value;
            }
        }
        /// <summary>
        ///Getter/Setter for Optionalc1
        ///</summary>
        public EpsMobilityFromEutraCommand.Tagc1 Optionalc1
        {
            get
            {
                return m_Optionalc1;
            }
            internal set
            {
                m_Optionalc1 = value;
            }
        }
        /// <summary>
        ///Getter/Setter for OptionalcriticalExtensionsFuture
        ///</summary>
        public EpsMobilityFromEutraCommand.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
        {
            get
            {
                return m_OptionalcriticalExtensionsFuture;
            }
            internal set
            {
                m_OptionalcriticalExtensionsFuture = value;
            }
        }
        
        
        protected override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                IeRRC_TransactionIdentifier l_rrc_TransactionIdentifier;
                l_rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
                l_rrc_TransactionIdentifier.Decode(frame, cursor, context);
                rrc_TransactionIdentifier = l_rrc_TransactionIdentifier;
            }
            {
                this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (this._choice_2)
                {
                    case 0:
                    {
                        Tagc1 l_Optionalc1;
                        l_Optionalc1 = new EpsMobilityFromEutraCommand.Tagc1();
                        l_Optionalc1.Decode(frame, cursor, context);
                        Optionalc1 = l_Optionalc1;
                        break;
                    }
                    case 1:
                    {
                        TagcriticalExtensionsFuture l_OptionalcriticalExtensionsFuture;
                        l_OptionalcriticalExtensionsFuture = new EpsMobilityFromEutraCommand.TagcriticalExtensionsFuture();
                        l_OptionalcriticalExtensionsFuture.Decode(frame, cursor, context);
                        OptionalcriticalExtensionsFuture = l_OptionalcriticalExtensionsFuture;
                        break;
                    }
                }
            }
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagc1
        {
            
            private byte m_choice_4;
            
            private IeMobilityFromEUTRACommand_r8_IEs m_OptionalmobilityFromEUTRACommand_r8;
            
            private IeMobilityFromEUTRACommand_r9_IEs m_OptionalmobilityFromEUTRACommand_r9;
            
            private Tagspare2 m_Optionalspare2;
            
            private Tagspare1 m_Optionalspare1;
            /// <summary>
            ///Getter/Setter for _choice_4
            ///</summary>
            public byte _choice_4
            {
                get
                {
                    return m_choice_4;
                }
                internal set
                {
                    m_choice_4 = value;
                }
            }
            /// <summary>
            ///Getter/Setter for OptionalmobilityFromEUTRACommand_r8
            ///</summary>
            public IeMobilityFromEUTRACommand_r8_IEs OptionalmobilityFromEUTRACommand_r8
            {
                get
                {
                    return m_OptionalmobilityFromEUTRACommand_r8;
                }
                internal set
                {
                    m_OptionalmobilityFromEUTRACommand_r8 = value;
                }
            }
            /// <summary>
            ///Getter/Setter for OptionalmobilityFromEUTRACommand_r9
            ///</summary>
            public IeMobilityFromEUTRACommand_r9_IEs OptionalmobilityFromEUTRACommand_r9
            {
                get
                {
                    return m_OptionalmobilityFromEUTRACommand_r9;
                }
                internal set
                {
                    m_OptionalmobilityFromEUTRACommand_r9 = value;
                }
            }
            /// <summary>
            ///Getter/Setter for Optionalspare2
            ///</summary>
            public Tagspare2 Optionalspare2
            {
                get
                {
                    return m_Optionalspare2;
                }
                internal set
                {
                    m_Optionalspare2 = value;
                }
            }
            /// <summary>
            ///Getter/Setter for Optionalspare1
            ///</summary>
            public Tagspare1 Optionalspare1
            {
                get
                {
                    return m_Optionalspare1;
                }
                internal set
                {
                    m_Optionalspare1 = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                switch (this._choice_4)
                {
                    case 0:
                    {
                        IeMobilityFromEUTRACommand_r8_IEs l_OptionalmobilityFromEUTRACommand_r8;
                        l_OptionalmobilityFromEUTRACommand_r8 = new IeMobilityFromEUTRACommand_r8_IEs();
                        l_OptionalmobilityFromEUTRACommand_r8.Decode(frame, cursor, context);
                        OptionalmobilityFromEUTRACommand_r8 = l_OptionalmobilityFromEUTRACommand_r8;
                        break;
                    }
                    case 1:
                    {
                        IeMobilityFromEUTRACommand_r9_IEs l_OptionalmobilityFromEUTRACommand_r9;
                        l_OptionalmobilityFromEUTRACommand_r9 = new IeMobilityFromEUTRACommand_r9_IEs();
                        l_OptionalmobilityFromEUTRACommand_r9.Decode(frame, cursor, context);
                        OptionalmobilityFromEUTRACommand_r9 = l_OptionalmobilityFromEUTRACommand_r9;
                        break;
                    }
                    case 2:
                    {
                        Tagspare2 l_Optionalspare2;
                        l_Optionalspare2 = new EpsMobilityFromEutraCommand.Tagc1.Tagspare2();
                        l_Optionalspare2.Decode(frame, cursor, context);
                        Optionalspare2 = l_Optionalspare2;
                        break;
                    }
                    case 3:
                    {
                        Tagspare1 l_Optionalspare1;
                        l_Optionalspare1 = new EpsMobilityFromEutraCommand.Tagc1.Tagspare1();
                        l_Optionalspare1.Decode(frame, cursor, context);
                        Optionalspare1 = l_Optionalspare1;
                        break;
                    }
                }
            }
            [Serializable()]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class Tagspare2
            {
                public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }
            }
            [Serializable()]
            [GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class Tagspare1
            {
                public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                }
            }
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class TagcriticalExtensionsFuture
        {

            public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
            }
        }
    }
}
