#pragma warning disable 1591
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    [NORRIRA.Decoder.Framework.MessageIdentification.Message((NORRIRA.IdentityRepository.MessageIdentity)34874)]
    [ParentMessage(new byte[] { (byte)25, (byte)3 }, typeof(OnDeviceMtsiMessage))]
    [System.ComponentModel.DisplayName("Digital Audio Play Response Failure")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceDigitalAudioPlayResponseFailure : OnDeviceMtsiMessage
    {
        public DigitalAudioPlayErrorCause ErrorCause
        {
            get
            {
                return this.m_errorCause;
            }
            internal set
            {
                this.m_errorCause = value;
            }
        }
        private DigitalAudioPlayErrorCause m_errorCause;
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // UserGuideName: ErrorCause
            ErrorCause = ((DigitalAudioPlayErrorCause)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
        }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceDigitalAudioPlayResponseFailure));
        }
        protected static Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new OnDeviceDigitalAudioPlayResponseFailure(identity, data);
        }
        protected OnDeviceDigitalAudioPlayResponseFailure(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
    }
}
#pragma warning restore 1591
