namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Implements RRC Connection Setup (DL-CCCH)
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(MessageIdentity.EpsRrcConnectionSetup), DisplayName("RRC Connection Setup (DL-CCCH)"), ParentMessage(3, typeof(EpsRrcCcchDownlinkMessage))]
    public class EpsRrcConnectionSetup : EpsRrcCcchDownlinkMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EpsRrcConnectionSetup"/> class.
        /// </summary>
        /// <param name="identity">The corresponding information element identity</param>
        /// <param name="data">The binary data</param>
        protected EpsRrcConnectionSetup(MessageIdentity identity, Frame data)
            : base(identity, data) { }

        /// <summary>
        /// Represents an option for Tagc1
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagc1
        {
            #region Members

            /// <remarks />
            private byte _;

            /// <remarks />
            private IeRRCConnectionSetup_r8_IEs _rrcConnectionSetup_r8;

            /// <remarks />
            private Tagc1.Tagspare7 _spare7;

            /// <remarks />
            private Tagc1.Tagspare6 _spare6;

            /// <remarks />
            private Tagc1.Tagspare5 _spare5;

            /// <remarks />
            private Tagc1.Tagspare4 _spare4;

            /// <remarks />
            private Tagc1.Tagspare3 _spare3;

            /// <remarks />
            private Tagc1.Tagspare2 _spare2;

            /// <remarks />
            private Tagc1.Tagspare1 _spare1;
            #endregion Members

            /// <remarks />
            public byte _choice_4 { get { return _; } internal set { this._ = value; } }
            /// <remarks />
            public IeRRCConnectionSetup_r8_IEs OptionalrrcConnectionSetup_r8 { get { return _rrcConnectionSetup_r8; } internal set { this._rrcConnectionSetup_r8 = value; } }
            /// <remarks />
            public Tagc1.Tagspare7 Optionalspare7 { get { return _spare7; } internal set { this._spare7 = value; } }
            /// <remarks />
            public Tagc1.Tagspare6 Optionalspare6 { get { return _spare6; } internal set { this._spare6 = value; } }
            /// <remarks />
            public Tagc1.Tagspare5 Optionalspare5 { get { return _spare5; } internal set { this._spare5 = value; } }
            /// <remarks />
            public Tagc1.Tagspare4 Optionalspare4 { get { return _spare4; } internal set { this._spare4 = value; } }
            /// <remarks />
            public Tagc1.Tagspare3 Optionalspare3 { get { return _spare3; } internal set { this._spare3 = value; } }
            /// <remarks />
            public Tagc1.Tagspare2 Optionalspare2 { get { return _spare2; } internal set { this._spare2 = value; } }
            /// <remarks />
            public Tagc1.Tagspare1 Optionalspare1 { get { return _spare1; } internal set { this._spare1 = value; } }

            /// <summary>
            /// Decodes the first part of an information element
            /// </summary>
            /// <param name="frame">The frame containing the data to decode</param>
            /// <param name="cursor">Cursor pointing at the data position</param>
            /// <param name="context">Context information for the decode operation</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                switch (_choice_4)
                {
                    case 0:
                        {
                            IeRRCConnectionSetup_r8_IEs _rrcConnectionSetup_r8 = new IeRRCConnectionSetup_r8_IEs();
                            _rrcConnectionSetup_r8.Decode(frame, cursor, context);
                            OptionalrrcConnectionSetup_r8 = _rrcConnectionSetup_r8;
                        }
                        break;
                    case 1:
                        {
                            Tagc1.Tagspare7 _spare7 = new Tagc1.Tagspare7();
                            _spare7.Decode(frame, cursor, context);
                            Optionalspare7 = _spare7;
                        }
                        break;
                    case 2:
                        {
                            Tagc1.Tagspare6 _spare6 = new Tagc1.Tagspare6();
                            _spare6.Decode(frame, cursor, context);
                            Optionalspare6 = _spare6;
                        }
                        break;
                    case 3:
                        {
                            Tagc1.Tagspare5 _spare5 = new Tagc1.Tagspare5();
                            _spare5.Decode(frame, cursor, context);
                            Optionalspare5 = _spare5;
                        }
                        break;
                    case 4:
                        {
                            Tagc1.Tagspare4 _spare4 = new Tagc1.Tagspare4();
                            _spare4.Decode(frame, cursor, context);
                            Optionalspare4 = _spare4;
                        }
                        break;
                    case 5:
                        {
                            Tagc1.Tagspare3 _spare3 = new Tagc1.Tagspare3();
                            _spare3.Decode(frame, cursor, context);
                            Optionalspare3 = _spare3;
                        }
                        break;
                    case 6:
                        {
                            Tagc1.Tagspare2 _spare2 = new Tagc1.Tagspare2();
                            _spare2.Decode(frame, cursor, context);
                            Optionalspare2 = _spare2;
                        }
                        break;
                    case 7:
                        {
                            Tagc1.Tagspare1 _spare1 = new Tagc1.Tagspare1();
                            _spare1.Decode(frame, cursor, context);
                            Optionalspare1 = _spare1;
                        }
                        break;
                }
            }
            #region Constructed sequence

            /// <summary>
            /// Represents an option for Tagspare7
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagspare7
            {
                /// <remarks />
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            /// <summary>
            /// Represents an option for Tagspare6
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagspare6
            {
                /// <remarks />
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            /// <summary>
            /// Represents an option for Tagspare5
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagspare5
            {
                /// <remarks />
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            /// <summary>
            /// Represents an option for Tagspare4
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagspare4
            {
                /// <remarks />
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            /// <summary>
            /// Represents an option for Tagspare3
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagspare3
            {
                /// <remarks />
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            /// <summary>
            /// Represents an option for Tagspare2
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagspare2
            {
                /// <remarks />
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }

            /// <summary>
            /// Represents an option for Tagspare1
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagspare1
            {
                /// <remarks />
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
            #endregion Constructed Sequence
        }

        /// <summary>
        /// Represents an option for TagcriticalExtensionsFuture
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagcriticalExtensionsFuture
        {
            /// <remarks />
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        #region Members

        /// <remarks />
        private IeRRC_TransactionIdentifier _rrc_TransactionIdentifier;

        /// <remarks />
        private byte _;

        /// <remarks />
        private Tagc1 _c1;

        /// <remarks />
        private TagcriticalExtensionsFuture _criticalExtensionsFuture;
        #endregion Members

        /// <remarks />
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier { get { return _rrc_TransactionIdentifier; } internal set { this._rrc_TransactionIdentifier = value; } }
        /// <remarks />
        public byte _choice_2 { get { return _; } internal set { this._ = value; } }
        /// <remarks />
        public Tagc1 Optionalc1 { get { return _c1; } internal set { this._c1 = value; } }
        /// <remarks />
        public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture { get { return _criticalExtensionsFuture; } internal set { this._criticalExtensionsFuture = value; } }

        /// <inheritdoc />
        protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeRRC_TransactionIdentifier _rrc_TransactionIdentifier = new IeRRC_TransactionIdentifier();
            _rrc_TransactionIdentifier.Decode(frame, cursor, context);
            this.rrc_TransactionIdentifier = _rrc_TransactionIdentifier;
            this._choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (_choice_2)
            {
                case 0:
                    {
                        Tagc1 _c1 = new Tagc1();
                        _c1.Decode(frame, cursor, context);
                        Optionalc1 = _c1;
                    }
                    break;
                case 1:
                    {
                        TagcriticalExtensionsFuture _criticalExtensionsFuture = new TagcriticalExtensionsFuture();
                        _criticalExtensionsFuture.Decode(frame, cursor, context);
                        OptionalcriticalExtensionsFuture = _criticalExtensionsFuture;
                    }
                    break;
            }
        }

        #region Message identification and construction

        /// <summary>
        /// Indicates a message might exist starting at the specified Cursor position
        /// </summary>
        /// <param name="manager">The specified HierarchyManager</param>
        /// <param name="cursor">The specified Cursor</param>
        /// <param name="data">The specified data</param>
        /// <param name="context">The message identification context</param>
        /// <returns>The message instance if successfully decoded, else null</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsRrcConnectionSetup));
        }

        /// <summary>
        /// Creates a new instance of the message
        /// </summary>
        /// <param name="identity">The specified MessageIdentity</param>
        /// <param name="data">The specified data</param>
        /// <returns>The message instance</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EpsRrcConnectionSetup(identity, data);
        }

        #endregion Message identification and construction
    }
}
