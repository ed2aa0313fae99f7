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
    [Message(0x3F00)]
    [ParentMessage(0, typeof(EpsLppMessage))]
    [DisplayName("Request Capabilities")]
    public class EpsLppRequestCapabilities : EpsLppMessage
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

        private EpsLppRequestCapabilities.Tagc1 _c1Optional;
        public EpsLppRequestCapabilities.Tagc1 Optionalc1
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

        private EpsLppRequestCapabilities.TagcriticalExtensionsFuture _criticalExtensionsFutureOptional;
        public EpsLppRequestCapabilities.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsLppRequestCapabilities));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EpsLppRequestCapabilities(identity, data);
        }

        protected EpsLppRequestCapabilities(MessageIdentity identity, Frame data) : base(identity, data)
        {}

        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                {
                    EpsLppRequestCapabilities.Tagc1 c1 = new EpsLppRequestCapabilities.Tagc1();
                    c1.Decode(frame, cursor, context);
                    Optionalc1 = c1;
                    break;
                }
                case 1:
                {
                    EpsLppRequestCapabilities.TagcriticalExtensionsFuture criticalExtensionsFuture = new EpsLppRequestCapabilities.TagcriticalExtensionsFuture();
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

            private IeRequestCapabilities_r9_IEs _requestCapabilities_r9Optional;
            public IeRequestCapabilities_r9_IEs OptionalrequestCapabilities_r9
            {
                get
                {
                    return _requestCapabilities_r9Optional;
                }
                internal set
                {
                    _requestCapabilities_r9Optional = value;
                }
            }

            private EpsLppRequestCapabilities.Tagc1.Tagspare3 _spare3Optional;
            public EpsLppRequestCapabilities.Tagc1.Tagspare3 Optionalspare3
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

            private EpsLppRequestCapabilities.Tagc1.Tagspare2 _spare2Optional;
            public EpsLppRequestCapabilities.Tagc1.Tagspare2 Optionalspare2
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

            private EpsLppRequestCapabilities.Tagc1.Tagspare1 _spare1Optional;
            public EpsLppRequestCapabilities.Tagc1.Tagspare1 Optionalspare1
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
                        IeRequestCapabilities_r9_IEs rIE = new IeRequestCapabilities_r9_IEs();
                        rIE.Decode(frame, cursor, context);
                        this.OptionalrequestCapabilities_r9 = rIE;
                        break;
                    }
                    case 1:
                    {
                        EpsLppRequestCapabilities.Tagc1.Tagspare3 spare3 = new EpsLppRequestCapabilities.Tagc1.Tagspare3();
                        spare3.Decode(frame, cursor, context);
                        Optionalspare3 = spare3;
                        break;
                    }
                    case 2:
                    {
                        EpsLppRequestCapabilities.Tagc1.Tagspare2 spare2 = new EpsLppRequestCapabilities.Tagc1.Tagspare2();
                        spare2.Decode(frame, cursor, context);
                        Optionalspare2 = spare2;
                        break;
                    }
                    case 3:
                    {
                        EpsLppRequestCapabilities.Tagc1.Tagspare1 spare1 = new EpsLppRequestCapabilities.Tagc1.Tagspare1();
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
