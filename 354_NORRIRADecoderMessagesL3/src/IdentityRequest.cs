using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Representation of the decoded IdentityRequest message
    /// </summary>
    /// <remarks>
    /// This class is the generated representation of a decoded IdentityRequest message.
    /// </remarks>
    [MessageAttribute(MessageIdentity.GsmIdentityRequestGo)]
    [ParentMessageAttribute(new byte[] { 0x05, 0x18 }, typeof(L3.MmMessage))]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [DisplayName("Identity Request")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IdentityRequest : L3.MmMessage
    {
        /// <summary>
        /// Method triggered by the framework to initiate inspection of a received message
        /// </summary>
        /// <remarks>
        /// This method is required as part of the processing chain.
        /// </remarks>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(IdentityRequest));
        }

        /// <summary>
        /// Method allowing this class to construct an instance of itself
        /// </summary>
        /// <remarks>
        /// This method is registered together with the routing address and allows the framework to
        /// create this type for each incoming message.
        /// </remarks>
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new IdentityRequest(identity, data);
        }

        /// <summary>
        /// Constructor used by derived type most derived type on construction
        /// </summary>
        /// <remarks>
        /// Method is called prior to initiation of decoding.<br/>
        /// The routing data is supplied by the framework and automatically applied.
        /// </remarks>
        protected IdentityRequest(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        /// <summary>
        /// Information element 'spareHalfOctet'
        /// </summary>
        /// <remarks>
        /// Spare Half Octet
        /// </remarks>
        public IeSpareHalfOctet spareHalfOctet { get; internal set; }

        /// <summary>
        /// Information element 'identityType'
        /// </summary>
        /// <remarks>
        /// Identity Type
        /// </remarks>
        public IeIdentityType identityType { get; internal set; }

        /// <summary>
        /// Method implementing the decoding of the message body.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeSpareHalfOctet spareHalfOctet__ = new IeSpareHalfOctet();
            spareHalfOctet__.Decode(frame, cursor, context);
            spareHalfOctet = spareHalfOctet__;

            IeIdentityType identityType__ = new IeIdentityType();
            identityType__.Decode(frame, cursor, context);
            identityType = identityType__;
        }
    }
}
