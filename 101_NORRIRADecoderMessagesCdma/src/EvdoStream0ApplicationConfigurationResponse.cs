#pragma warning disable 1591
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// Configuration Response Message information element
    ///
    /// Encode Temp Properties:Direction:Forward,MessageType:Protocol, ProtocolType:EvdoStream0, SubType:NA, WMMStyle:Auto, FrameOffset: 0, PayloadStart:0,
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(new byte[] { 0x14, 0x51 }, typeof (EvdoSignalingMessage))]
    [MessagePath("Layer 3 Messages;CDMA;1xEV-DO;Stream0")]
    [DisplayName("Configuration Response Message")]
    [Message((MessageIdentity) 27757)]
    public class EvdoStream0ApplicationConfigurationResponse : EvdoSignalingMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data,
                typeof (EvdoStream0ApplicationConfigurationResponse));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new EvdoStream0ApplicationConfigurationResponse(identity, data);
        }

        protected EvdoStream0ApplicationConfigurationResponse(MessageIdentity identity, Frame data) : base(identity, data) {}

        /// <summary>
        /// Stream Application_ConfigurationResponse
        /// </summary>
        public IeStreamApplication_ConfigurationResponse StreamApplication_ConfigurationResponse { get; internal set; }

        /// <summary>
        /// Returns layer 3 protocol
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get { return Layer3Protocol.EvdoStream0; }
        }

        /// <summary>
        /// Decodes message.
        /// </summary>
        /// <param name="frame">Frame data</param>
        /// <param name="cursor">Cursor data</param>
        /// <param name="context">DecodingContext context data</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            var streamApplication_ConfigurationResponse = new IeStreamApplication_ConfigurationResponse();
            streamApplication_ConfigurationResponse.Decode(frame, cursor, context);
            StreamApplication_ConfigurationResponse = streamApplication_ConfigurationResponse;
        }
    }
}
