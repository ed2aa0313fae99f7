using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(0x3F04)]
    [ParentMessage(4, typeof(EpsLppMessage))]
    [DisplayName("Request Location Information")]
    public class EpsLppRequestLocationInformation : EpsLppMessage
    {
        private byte _choice_2Value;
        public byte _choice_2
        {
            get
            {
                return _choice_2Value;
            }
            internal set
            {
                _choice_2Value = value;
            }
        }

        private EpsLppRequestLocationInformation.Tagc1 _c1Optional;
        public EpsLppRequestLocationInformation.Tagc1 Optionalc1
        {
            get
            {
                return _c1Optional;
            }
            internal set
            {
                _c1Optional = value;
            }
        }

        private EpsLppRequestLocationInformation.TagcriticalExtensionsFuture _criticalExtensionsFutureOptional;
        public EpsLppRequestLocationInformation.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
        {
            get
            {
                return _criticalExtensionsFutureOptional;
            }
            internal set
            {
                _criticalExtensionsFutureOptional = value;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsLppRequestLocationInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EpsLppRequestLocationInformation(identity, data);
        }

        protected EpsLppRequestLocationInformation(MessageIdentity identity, Frame data) : base(identity, data)
        {}

        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                {
                    EpsLppRequestLocationInformation.Tagc1 c1 = new EpsLppRequestLocationInformation.Tagc1();
                    c1.Decode(frame, cursor, context);
                    Optionalc1 = c1;
                    break;
                }
                case 1:
                {
                    EpsLppRequestLocationInformation.TagcriticalExtensionsFuture criticalExtensionsFuture = new EpsLppRequestLocationInformation.TagcriticalExtensionsFuture();
                    criticalExtensionsFuture.Decode(frame, cursor, context);
                    OptionalcriticalExtensionsFuture = criticalExtensionsFuture;
                    break;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagc1
        {
            private byte _choice_4Value;
            public byte _choice_4
            {
                get
                {
                    return _choice_4Value;
                }
                internal set
                {
                    _choice_4Value = value;
                }
            }

            private IeRequestLocationInformation_r9_IEs _requestLocationInformation_r9Optional;
            public IeRequestLocationInformation_r9_IEs OptionalrequestLocationInformation_r9
            {
                get
                {
                    return _requestLocationInformation_r9Optional;
                }
                internal set
                {
                    _requestLocationInformation_r9Optional = value;
                }
            }

            private EpsLppRequestLocationInformation.Tagc1.Tagspare3 _spare3Optional;
            public EpsLppRequestLocationInformation.Tagc1.Tagspare3 Optionalspare3
            {
                get
                {
                    return _spare3Optional;
                }
                internal set
                {
                    _spare3Optional = value;
                }
            }

            private EpsLppRequestLocationInformation.Tagc1.Tagspare2 _spare2Optional;
            public EpsLppRequestLocationInformation.Tagc1.Tagspare2 Optionalspare2
            {
                get
                {
                    return _spare2Optional;
                }
                internal set
                {
                    _spare2Optional = value;
                }
            }

            private EpsLppRequestLocationInformation.Tagc1.Tagspare1 _spare1Optional;
            public EpsLppRequestLocationInformation.Tagc1.Tagspare1 Optionalspare1
            {
                get
                {
                    return _spare1Optional;
                }
                internal set
                {
                    _spare1Optional = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                switch (_choice_4)
                {
                    case 0:
                    {
                        IeRequestLocationInformation_r9_IEs rIE = new IeRequestLocationInformation_r9_IEs();
                        rIE.Decode(frame, cursor, context);
                        this.OptionalrequestLocationInformation_r9 = rIE;
                        break;
                    }
                    case 1:
                    {
                        EpsLppRequestLocationInformation.Tagc1.Tagspare3 spare3 = new EpsLppRequestLocationInformation.Tagc1.Tagspare3();
                        spare3.Decode(frame, cursor, context);
                        Optionalspare3 = spare3;
                        break;
                    }
                    case 2:
                    {
                        EpsLppRequestLocationInformation.Tagc1.Tagspare2 spare2 = new EpsLppRequestLocationInformation.Tagc1.Tagspare2();
                        spare2.Decode(frame, cursor, context);
                        Optionalspare2 = spare2;
                        break;
                    }
                    case 3:
                    {
                        EpsLppRequestLocationInformation.Tagc1.Tagspare1 spare1 = new EpsLppRequestLocationInformation.Tagc1.Tagspare1();
                        spare1.Decode(frame, cursor, context);
                        Optionalspare1 = spare1;
                        break;
                    }
                }
            }

            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagspare3
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {}
            }

            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagspare2
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {}
            }

            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagspare1
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {}
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagcriticalExtensionsFuture
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {}
        }
    }
}
