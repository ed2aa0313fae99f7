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
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Note that this structure derives from <see cref="UdpMessage"/>
    /// and inherits all of its attributes, except for it is named
    /// "Nbds," and its values are nulled or defaults
    /// </summary>
    [Serializable]
    [DisplayName("NBDS Message")]
    [ParentMessage((int)UdpMessage.UdpRouting.NBDS, typeof(UdpMessage))]
    [Message(MessageIdentity.NbdsMessage)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NbdsMessage : UdpMessage
    {
        // Member variables
        IeNBDSHeader mNBDSHeader;
        IeShowIfMessageIsTruncated mIeShowIfMessageIsTruncated;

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NbdsMessage));
        }

        // This method is used by the factory method in the base class
        // to instantiate this class.  It makes sure that the constructor
        // with the implementation is only and VERY CLOSELY
        // linked to this class
        protected static new Message CreateMessage(MessageIdentity identity,
                                        Frame data)
        {
            return new NbdsMessage(identity, data);
        }

        // Let the Assembly (specifically the Message class which overides the CreateMessage above) instantiate this class
        protected NbdsMessage(MessageIdentity identity,
                                            Frame data)
            : base(identity, data)
        {
        }

        // Public Properties
        public IeNBDSHeader NBDSHeader
        {
            get
            {
                return this.mNBDSHeader;
            }
            internal set
            {
                this.mNBDSHeader = value;
            }
        }

        public IeShowIfMessageIsTruncated ShowIfMessageIsTruncated
        {
            get
            {
                return this.mIeShowIfMessageIsTruncated;
            }
            internal set
            {
                this.mIeShowIfMessageIsTruncated = value;
            }
        }

        public override IPSnifferMessageType MessageType
        {
            get
            {
                return IPSnifferMessageType.Nbds;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //dissect parent class first
            base.DecodeMessage(frame, cursor, context);
            //then the message's contents
            IeNBDSHeader header = new IeNBDSHeader();
            header.Decode(frame, cursor, context);
            this.NBDSHeader = header;
            
            IeShowIfMessageIsTruncated sit = new IeShowIfMessageIsTruncated();
            sit.Decode(frame, cursor, context);
            this.ShowIfMessageIsTruncated = sit;
        }

    }

}
