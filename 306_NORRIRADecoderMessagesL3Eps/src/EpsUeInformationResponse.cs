// Generated with Empsl Compiler (Spase) 2.0 (C#.NET)

using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// UE Information Response is used to relay information received by the UE, previously requested by the eNB using the UEInformationRequest message.
    /// </summary>
    [Serializable()]
    [MessageAttribute(MessageIdentity.E_PS_Layer_3_Msg_EPS_Measurement_UE_Information_Response)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(11, typeof(EpsRrcDcchUplinkMessage))]
    [DisplayName("UE Information Response (UL-DCCH)")]
    public class EpsUeInformationResponse : EpsRrcDcchUplinkMessage
    {

        private IeRRC_TransactionIdentifier _IeRRC_TransactionIdentifier712;

        private byte _choice_2Field;

        private Tagc1 _c1;

        private TagcriticalExtensionsFuture _criticalExtensionsFuture;



        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof (EpsUeInformationResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EpsUeInformationResponse(identity, data);
        }

        protected EpsUeInformationResponse(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        ///<summary>
        /// Get the value of the field rrc_TransactionIdentifier.
        ///</summary>
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
        {
            get
            {
                return this._IeRRC_TransactionIdentifier712;
            }
            internal set
            {
                this._IeRRC_TransactionIdentifier712 = value;
            }
        }

        ///<summary> 
        ///Get the value of the field _choice_2.
        ///</summary>
        public byte _choice_2
        {
            get
            {
                return this._choice_2Field;
            }
            internal set
            {
                this._choice_2Field = value;
            }
        }

        ///<summary>
        /// Get the value of the field c1.
        ///</summary>
        public Tagc1 Optionalc1
        {
            get
            {
                return this._c1;
            }
            internal set
            {
                this._c1 = value;
            }
        }

        ///<summary>
        /// Get the value of the field criticalExtensionsFuture.
        ///</summary>
        public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
        {
            get
            {
                return this._criticalExtensionsFuture;
            }
            internal set
            {
                this._criticalExtensionsFuture = value;
            }
        }

        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            //<GENERATOR-SPLITTER-START-Message-Body>
    
            IeRRC_TransactionIdentifier _IeRRC_TransactionIdentifier713 = new IeRRC_TransactionIdentifier();
            _IeRRC_TransactionIdentifier713.Decode(frame, cursor, context);
            rrc_TransactionIdentifier = _IeRRC_TransactionIdentifier713;

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
            case 0:
              {

                Tagc1 _Tagc1714 = new Tagc1();
                _Tagc1714.Decode(frame, cursor, context);
                Optionalc1 = _Tagc1714;
                break;
              }
            case 1:
              {

                TagcriticalExtensionsFuture _TagcriticalExtensionsFuture715 = new TagcriticalExtensionsFuture();
                _TagcriticalExtensionsFuture715.Decode(frame, cursor, context);
                OptionalcriticalExtensionsFuture = _TagcriticalExtensionsFuture715;
                break;
              }
            }
          //<GENERATOR-SPLITTER-END-Message-Body>
        }

        //<GENERATOR-SPLITTER-START-Message-ExternalClasses>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagc1
        {
            private byte _choice_4716;
            private IeUEInformationResponse_r9_IEs _ueInformationResponse_r9;
            private Tagc1.Tagspare3 _spare3;
            private Tagc1.Tagspare2 _spare2;
            private Tagc1.Tagspare1 _spare1;

            ///<summary> 
            ///Get the value of the field _choice_4.
            ///</summary>
            public byte _choice_4
            {
                get
                {
                    return this._choice_4716;
                }
                internal set
                {
                    this._choice_4716 = value;
                }
            }

            ///<summary>
            /// Get the value of the field ueInformationResponse_r9.
            ///</summary>
            public IeUEInformationResponse_r9_IEs OptionalueInformationResponse_r9
            {
                get
                {
                    return this._ueInformationResponse_r9;
                }
                internal set
                {
                    this._ueInformationResponse_r9 = value;
                }
            }

            ///<summary>
            /// Get the value of the field spare3.
            ///</summary>
            public Tagc1.Tagspare3 Optionalspare3
            {
                get
                {
                    return this._spare3;
                }
                internal set
                {
                    this._spare3 = value;
                }
            }

            ///<summary>
            /// Get the value of the field spare2.
            ///</summary>
            public Tagc1.Tagspare2 Optionalspare2
            {
                get
                {
                    return this._spare2;
                }
                internal set
                {
                    this._spare2 = value;
                }
            }

            ///<summary>
            /// Get the value of the field spare1.
            ///</summary>
            public Tagc1.Tagspare1 Optionalspare1
            {
                get
                {
                    return this._spare1;
                }
                internal set
                {
                    this._spare1 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
              //<GENERATOR-SPLITTER-START-Choice-Body>
                    _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_4)
            {
            case 0:
              {

                IeUEInformationResponse_r9_IEs _UEInformationResponse_r9717 = new IeUEInformationResponse_r9_IEs();
                _UEInformationResponse_r9717.Decode(frame, cursor, context);
                OptionalueInformationResponse_r9 = _UEInformationResponse_r9717;
                break;
              }
            case 1:
              {

                Tagc1.Tagspare3 _Tagspare3718 = new Tagc1.Tagspare3();
                _Tagspare3718.Decode(frame, cursor, context);
                Optionalspare3 = _Tagspare3718;
                break;
              }
            case 2:
              {

                Tagc1.Tagspare2 _Tagspare2719 = new Tagc1.Tagspare2();
                _Tagspare2719.Decode(frame, cursor, context);
                Optionalspare2 = _Tagspare2719;
                break;
              }
            case 3:
              {

                Tagc1.Tagspare1 _Tagspare1720 = new Tagc1.Tagspare1();
                _Tagspare1720.Decode(frame, cursor, context);
                Optionalspare1 = _Tagspare1720;
                break;
              }
            }
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare3
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                //<GENERATOR-SPLITTER-START-Element-Body>
                //<GENERATOR-SPLITTER-END-Element-Body>
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare2
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                //<GENERATOR-SPLITTER-START-Element-Body>
                //<GENERATOR-SPLITTER-END-Element-Body>
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagspare1
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                //<GENERATOR-SPLITTER-START-Element-Body>
                //<GENERATOR-SPLITTER-END-Element-Body>
                }
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagcriticalExtensionsFuture
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            //<GENERATOR-SPLITTER-START-Element-Body>
            //<GENERATOR-SPLITTER-END-Element-Body>
            }
        }
        //<GENERATOR-SPLITTER-END-Message-ExternalClasses>
    }
}
