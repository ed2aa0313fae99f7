namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Note that this structure derives from <see cref="TcpMessage"/>
    /// and inherits all of its attributes, except for it is named
    /// "HttpsMessage," and its values are nulled or defaults
    /// </summary>
    [Serializable]
    [System.ComponentModel.DisplayName("HTTPS Message")]
    [ParentMessage((int)TcpMessage.TcpRouting.HTTP, typeof(TcpMessage))]
    [Message(MessageIdentity.HttpsMessage)]
    public class HttpsMessage : TcpMessage
    {
        // Member variables

        IeHTTPSHeader mHttpsHeader;

        // Public Properties
        public IeHTTPSHeader HttpsHeader
        {
            get
            {
                return mHttpsHeader;
            }
            internal set
            {
                this.mHttpsHeader = value;
            }
        }

        public override IPSnifferMessageType MessageType
        {
            get
            {
                return IPSnifferMessageType.Https;
            }
        }

        /// <summary>
        /// Creates a <see cref="HttpsMessage"/> from <paramref name="data"/>
        /// Checks whether it has Uplink payload data .
        /// </summary>
        /// <param name="data">The data frame.</param>
        public static bool HasUplinkPayloadData(NORRIRA.DataModel.Frame data)
        {
            var found = false;

            HttpsMessage resp = CreateMessage(MessageIdentity.HttpsMessage, data) as HttpsMessage;
            if (resp == null)
                return found;

            if (resp.TryDecodeMessage() == false)
                return found;

            if (resp.Direction == MessageDirection.Uplink)
            {
                found = resp.HttpsHeader.HttpsHeader.Count > 0 && resp.HttpsHeader.IsApplicationData;
            }

            return found;
        }
         
        /// <summary>
        /// Creates a <see cref="HttpsMessage"/> from <paramref name="data"/>
        /// Checks whether it has Downlink payload data .
        /// </summary>
        /// <param name="data">The data frame.</param>
        public static bool HasDownlinkPayloadData(NORRIRA.DataModel.Frame data)
        {
            bool found = false;
            HttpsMessage resp = CreateMessage(MessageIdentity.HttpsMessage, data) as HttpsMessage;

            while (resp != null)
            {
                if (resp.TryDecodeMessage() && resp.Direction == MessageDirection.Downlink)
                {
                    if (resp.HttpsHeader.HttpsHeader.Count > 0 && resp.HttpsHeader.IsApplicationData)
                        found = true;

                    break;
                }
                break;
            }

            return found;
        }

        // Overriden members
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //dissect parent class first
            base.DecodeMessage(frame, cursor, context);
            //then the message's contents
            HttpsHeader = new IeHTTPSHeader();
            this.HttpsHeader.Decode(frame, cursor, context);

        }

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

            Message msg = null;

            if (context.Direction != MessageDirection.Unknown)
            {
                TcpDirection direction = context.Direction == MessageDirection.Downlink ? TcpDirection.Server : TcpDirection.Client;

                msg = DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(HttpsMessage), context, (int)direction);
            }

            if (msg == null)
                msg = DecodedMessage.InternalCreateMessage(manager, data, typeof(HttpsMessage));

            return msg;
        }

        // This method is used by the factory method in the base class
        // to instantiate this class.  It makes sure that the constructor
        // with the implementation is only and VERY CLOSELY
        // linked to this class
        protected static new Message CreateMessage(MessageIdentity identity,                                                               
                                                                            Frame data)
        {
            return new HttpsMessage(identity, data);
        }

        // Let the Assembly (specifically the Message class which overides the CreateMessage above) instantiate this class
        protected HttpsMessage(MessageIdentity identity,
                                           Frame data)
            : base(identity, data)
        {
        }


    }
}
