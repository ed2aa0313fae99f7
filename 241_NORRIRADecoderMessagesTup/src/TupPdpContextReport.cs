#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// PDP Context Report<br />
    /// Significance: optional<br />
    /// Direction: tx/rx<br />
    /// Source: tup<br />
    /// Supported versions: 0000<br />
    /// </summary>
    [Message(MessageIdentity.TUP32840)]
    [ParentMessageAttribute(328, typeof(TupMessage))]
    [DisplayName("PDP Context Report")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TupPdpContextReport : TupMessage
    {
        /// <summary>Contents</summary>
        private ReadOnlyCollection<TupPdpContextReport.ContentsElement> m_contents;

        /// <summary>
        /// IdentifyMessage class method, override this method to call your specific verion.
        /// </summary>
        /// <param name="manager">the hierarchy manager</param>
        /// <param name="cursor">a cursor specifying the current position</param>
        /// <param name="data">the frame</param>
        /// <param name="context">a decode context</param>
        /// <returns>a new message instance</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupPdpContextReport));
        }

        /// <summary>
        /// CreateMessage class method, override this method to call your specific verion.
        /// </summary>
        /// <param name="identity">the message identity</param>
        /// <param name="data">the message frame</param>
        /// <returns>a new message</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TupPdpContextReport(identity, data);
        }

        protected TupPdpContextReport(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        public ReadOnlyCollection<TupPdpContextReport.ContentsElement> Contents
        {
            get
            {
                if (this.m_contents == null)
                {
                    this.m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
                }

                return this.m_contents;
            }

            internal set
            {
                this.m_contents = value;
            }
        }

        /// <summary>
        /// Decode message
        /// </summary>
        /// <param name="frame">frame to decode from</param>
        /// <param name="cursor">cursor to use when decoding</param>
        /// <param name="context">identification context</param>
        /// <remarks>overridden in derived classes</remarks>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<ContentsElement> contentsLocal = new List<ContentsElement>(3);
            for (int i = 0; i < 3; i++)
            {
                if (cursor.BitsLeft <= 0)
                {
                    break;
                }

                ContentsElement occurance = new ContentsElement();
                occurance.Decode(frame, cursor, context);
                contentsLocal.Add(occurance);
            }

            this.Contents = new System.Collections.ObjectModel.ReadOnlyCollection<ContentsElement>(contentsLocal);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class ContentsElement
        {
            /// <summary>IE_Information_Element_Identifier</summary>
            private byte iEIField;

            /// <summary>IE_TAG_Length</summary>
            private byte iELengthField;

            /// <summary>PDP Context SAPI</summary>
            private byte pdpContextSapiField;

            /// <summary>TAG_QOS</summary>
            private TupPdpContextReport.ContentsElement.TagQOS OptionalQOSField;

            /// <summary>Optional_IP_Address</summary>
            private IeIPV4Address OptionalipV4AddressField;

            /// <summary>Optional_IP_Address</summary>
            private IeIPV6Address OptionalipV6AddressField;

            /// <summary>Optional_APN_Address</summary>
            private IeAccessPointName_DnsName OptionalapnNameField;

            /// <summary>
            /// Information Element Identifier
            /// </summary>
            public byte IEI
            {
                get
                {
                    return this.iEIField;
                }

                internal set
                {
                    this.iEIField = value;
                }
            }

            /// <summary>
            /// Tag Length (Length of Tag Value)
            /// </summary>
            public byte IELength
            {
                get
                {
                    return this.iELengthField;
                }

                internal set
                {
                    this.iELengthField = value;
                }
            }

            /// <summary>PDP Context SAPI</summary>
            public byte pdpContextSapi
            {
                get
                {
                    return this.pdpContextSapiField;
                }

                internal set
                {
                    this.pdpContextSapiField = value;
                }
            }

            public TupPdpContextReport.ContentsElement.TagQOS OptionalQOS
            {
                get
                {
                    return this.OptionalQOSField;
                }

                internal set
                {
                    this.OptionalQOSField = value;
                }
            }

            /// <summary>Optional IP Address</summary>
            public IeIPV4Address Optionalipv4Address
            {
                get
                {
                    return this.OptionalipV4AddressField;
                }

                internal set
                {
                    this.OptionalipV4AddressField = value;
                }
            }

            /// <summary>Optional IP Address</summary>
            public IeIPV6Address Optionalipv6Address
            {
                get
                {
                    return this.OptionalipV6AddressField;
                }

                internal set
                {
                    this.OptionalipV6AddressField = value;
                }
            }

            /// <summary>Optional APN Name</summary>
            public IeAccessPointName_DnsName OptionalapnName
            {
                get
                {
                    return this.OptionalapnNameField;
                }

                internal set
                {
                    this.OptionalapnNameField = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                this.IEI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.pdpContextSapi = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                switch (this.IEI)
                {
                    case 1:
                        {
                            TupPdpContextReport.ContentsElement.TagQOS optionalQOS = new TupPdpContextReport.ContentsElement.TagQOS();
                            optionalQOS.Decode(frame, cursor, context, this.IELength);
                            this.OptionalQOS = optionalQOS;
                            break;
                        }

                    case 2:
                        {
                            IeIPV4Address optionalipv4Address = new IeIPV4Address();
                            optionalipv4Address.Decode(frame, cursor, context);
                            this.Optionalipv4Address = optionalipv4Address;
                            break;
                        }

                    case 3:
                        {
                            IeIPV6Address optionalipv6Address = new IeIPV6Address();
                            optionalipv6Address.Decode(frame, cursor, context);
                            this.Optionalipv6Address = optionalipv6Address;
                            break;
                        }

                    case 4:
                        {
                            IeAccessPointName_DnsName optionalapnName = new IeAccessPointName_DnsName();
                            optionalapnName.Decode(frame, cursor, context, (byte)(this.IELength - 1));
                            this.OptionalapnName = optionalapnName;
                            break;
                        }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagQOS
            {
                /// <summary>Optional_VALID</summary>
                private TupPdpContextReport.ContentsElement.TagQOS.TagVALID OptionalVALIDField;

                public TupPdpContextReport.ContentsElement.TagQOS.TagVALID OptionalVALID
                {
                    get
                    {
                        return this.OptionalVALIDField;
                    }

                    internal set
                    {
                        this.OptionalVALIDField = value;
                    }
                }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, byte IELength)
                {
                    if ((IELength - 1) > 0)
                    {
                        TupPdpContextReport.ContentsElement.TagQOS.TagVALID optionalVALIDLocal = new TupPdpContextReport.ContentsElement.TagQOS.TagVALID();
                        optionalVALIDLocal.Decode(frame, cursor, context);
                        this.OptionalVALID = optionalVALIDLocal;
                    }
                }

                [Serializable]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class TagVALID
                {
                    /// <summary>LLC SAPI</summary>
                    private IeLlc_Sapi llcSapiField;

                    /// <summary>PDP Context QoS</summary>
                    private IeQualityOfService pdpContextQoSField;

                    /// <summary>Dummy</summary>
                    private byte DummyField;

                    /// <summary>Radio Priority</summary>
                    private IeRadioPriority radioPriorityField;

                    /// <summary>LLC SAPI</summary>
                    public IeLlc_Sapi llcSapi
                    {
                        get
                        {
                            return this.llcSapiField;
                        }

                        internal set
                        {
                            this.llcSapiField = value;
                        }
                    }

                    /// <summary>PDP Context QoS</summary>
                    public IeQualityOfService pdpContextQoS
                    {
                        get
                        {
                            return this.pdpContextQoSField;
                        }

                        internal set
                        {
                            this.pdpContextQoSField = value;
                        }
                    }

                    /// <summary>Dummy</summary>
                    public byte Dummy
                    {
                        get
                        {
                            return this.DummyField;
                        }

                        internal set
                        {
                            this.DummyField = value;
                        }
                    }

                    /// <summary>Radio Priority</summary>
                    public IeRadioPriority radioPriority
                    {
                        get
                        {
                            return this.radioPriorityField;
                        }

                        internal set
                        {
                            this.radioPriorityField = value;
                        }
                    }

                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                    {
                        IeLlc_Sapi llcSapiLocal = new IeLlc_Sapi();
                        llcSapiLocal.Decode(frame, cursor, context);
                        this.llcSapi = llcSapiLocal;
                        IeQualityOfService pdpContextQoSLocal = new IeQualityOfService();
                        pdpContextQoSLocal.Decode(frame, cursor, context);
                        this.pdpContextQoS = pdpContextQoSLocal;
                        this.Dummy = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                        IeRadioPriority radioPriorityLocal = new IeRadioPriority();
                        radioPriorityLocal.Decode(frame, cursor, context);
                        this.radioPriority = radioPriorityLocal;
                    }
                }
            }
        }
    }
}
