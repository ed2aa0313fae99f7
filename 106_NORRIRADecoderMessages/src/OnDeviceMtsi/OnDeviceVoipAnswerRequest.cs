using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Decoder.Messages.OnDeviceCommon;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    /// <summary> OnDeviceVoipAnswerRequest </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("VoIP Answer Request")]
    [MessageAttribute((MessageIdentity)0x008823)]
    [ParentMessage(new byte[] { 0x12, 0x01 }, typeof(OnDeviceMtsiMessage))]
    public class OnDeviceVoipAnswerRequest : OnDeviceMtsiMessage
    {
        private OnDeviceAudioCodec m_audioCodec;
        private IeAudioCodecRateAmrNb m_OptionalAudioCodecRateAmrNb;
        private IeAudioCodecRateAmrWb m_OptionalAudioCodecRateAmrWb;
        private IeAudioCodecRateEvrcB m_OptionalAudioCodecRateEvrcB;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceVoipAnswerRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceVoipAnswerRequest(identity, data);
        }

        protected OnDeviceVoipAnswerRequest(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary> AudioCodec </summary>
        public OnDeviceAudioCodec AudioCodec { get { return m_audioCodec; } internal set { m_audioCodec = value; } }

        /// <summary> Optional Audio Codec Rate Amr Nb </summary>
        public IeAudioCodecRateAmrNb OptionalAudioCodecRateAmrNb { get { return m_OptionalAudioCodecRateAmrNb; } internal set { m_OptionalAudioCodecRateAmrNb = value; } }

        /// <summary> Optional Audio Codec Rate Amr Wb </summary>
        public IeAudioCodecRateAmrWb OptionalAudioCodecRateAmrWb { get { return m_OptionalAudioCodecRateAmrWb; } internal set { m_OptionalAudioCodecRateAmrWb = value; } }

        /// <summary> Optional Audio Codec Rate Evrc b </summary>
        public IeAudioCodecRateEvrcB OptionalAudioCodecRateEvrcB { get { return m_OptionalAudioCodecRateEvrcB; } internal set { m_OptionalAudioCodecRateEvrcB = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            int audioCodecValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            AudioCodec = (OnDeviceAudioCodec)audioCodecValue;
            if (AudioCodec == OnDeviceAudioCodec.AmrNb)
            {
                IeAudioCodecRateAmrNb audioCodecRateAmrNb = new IeAudioCodecRateAmrNb();
                audioCodecRateAmrNb.Decode(frame, cursor, context);
                OptionalAudioCodecRateAmrNb = audioCodecRateAmrNb;
                return;
            }
            if (AudioCodec == OnDeviceAudioCodec.AmrWb)
            {
                IeAudioCodecRateAmrWb audioCodecRateAmrWb = new IeAudioCodecRateAmrWb();
                audioCodecRateAmrWb.Decode(frame, cursor, context);
                OptionalAudioCodecRateAmrWb = audioCodecRateAmrWb;
                return;
            }
            if (AudioCodec == OnDeviceAudioCodec.EvrcB)
            {
                IeAudioCodecRateEvrcB audioCodecRateEvrcB = new IeAudioCodecRateEvrcB();
                audioCodecRateEvrcB.Decode(frame, cursor, context);
                OptionalAudioCodecRateEvrcB = audioCodecRateEvrcB;
                return;
            }
            cursor.Move(16);
        }
    }
}
