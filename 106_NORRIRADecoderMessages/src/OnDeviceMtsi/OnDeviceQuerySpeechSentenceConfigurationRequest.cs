using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Decoder.Messages.OnDeviceAbm;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    /// <summary>
    /// Asks the phone to send the current speech sentence configuration
    /// </summary>
    [Serializable]
    [MessageAttribute(unchecked((MessageIdentity)34869))]
    [ParentMessageAttribute(new byte[] { 0x18, 0x01 }, typeof(OnDeviceMtsiMessage))]
    [DisplayName("Query Speech Sentence Configuration Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceQuerySpeechSentenceConfigurationRequest : OnDeviceMtsiMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceQuerySpeechSentenceConfigurationRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceQuerySpeechSentenceConfigurationRequest(identity, data);
        }

        protected OnDeviceQuerySpeechSentenceConfigurationRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
