namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Note that this structure derives from <see cref="IPMessage"/>
    /// and inherits all of its attributes, except for it is named
    /// "IgmpMessage," and its values are nulled or defaults
    /// </summary>
    [Serializable]
    [DisplayName("IGMP Message")]
    [ParentMessage(2, typeof(IPMessage))]
    [Message(MessageIdentity.IgmpMessage)]
    [MessagePath("Debug;IP Protocol Reports")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IgmpMessage : IPMessage
    {
        //member variables
        IeIGMPHeader mIGMPHeader;

        //public properties
        public override bool Internal { get { return true; } }

        // This method is very important to each child of DecodedMessage
        // since it figures out whether to instantiate and pass
        // a specific IECollection class.  Note that the method is
        // generally "protected" and not "public" in regards to classes
        // derived from DecodedMessage
        protected static new Message IdentifyMessage(HierarchyManager manager,
                                                                            Cursor cursor,
                                                                            Frame data,
                                                                            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(IgmpMessage));
        }

        // This method is used by the factory method in the base class
        // to instantiate this class.  It makes sure that the constructor
        // with the implementation is only and VERY CLOSELY
        // linked to this class
        protected static new Message CreateMessage(MessageIdentity identity,
                                        Frame data)
        {
            return new IgmpMessage(identity, data);
        }

        // Let the Assembly (specifically the Message class which overides the CreateMessage above) instantiate this class
        protected IgmpMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        // Public Properties

        public IeIGMPHeader IGMPHeader
        {
            get
            {
                return this.mIGMPHeader;
            }
            internal set
            {
                this.mIGMPHeader = value;
            }
        }

        public override IPSnifferMessageType MessageType
        {
            get
            {
                return IPSnifferMessageType.Igmp;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //dissect parent class first
            base.DecodeMessage(frame, cursor, context);
            //then the message's contents
            IeIGMPHeader header = new IeIGMPHeader();
            header.Decode(frame, cursor, context);
            this.IGMPHeader = header;

        }
    }
}
