using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    /// <summary> OnDeviceDigitalAudioRecording </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Digital Audio Recording")]
    [MessageAttribute((MessageIdentity)0x008842)]
    [ParentMessage(new byte[] { 0x15, 0x04 }, typeof(OnDeviceMtsiMessage))]
    public class OnDeviceDigitalAudioRecording : OnDeviceMtsiMessage
    {
        private ushort m_pcmAudioLength;
        private ReadOnlyCollection<ushort> m_pcmAudioArray;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceDigitalAudioRecording));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceDigitalAudioRecording(identity, data);
        }

        protected OnDeviceDigitalAudioRecording(MessageIdentity identity, Frame data) : base(identity, data) { }

        /// <summary> Pcm Audio Length </summary>
        public ushort PcmAudioLength { get { return m_pcmAudioLength; } internal set { m_pcmAudioLength = value; } }

        /// <summary> Pcm Audio Array </summary>
        public ReadOnlyCollection<ushort> PcmAudioArray { get { if (m_pcmAudioArray == null) m_pcmAudioArray = new ReadOnlyCollection<ushort>(new List<ushort>()); return m_pcmAudioArray; } internal set { m_pcmAudioArray = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            PcmAudioLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (PcmAudioLength < 160 ||
                PcmAudioLength > 882)
            {
                context.AddRangeFaultWarning("Message", PcmAudioLength, "does not decode as", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            List<ushort> pcmAudioArray = new List<ushort>(PcmAudioLength <= 882 ? PcmAudioLength : 882);
            for (int i = 0; i < 882 && i < PcmAudioLength; ++i)
            {
                pcmAudioArray.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            PcmAudioArray = new ReadOnlyCollection<ushort>(pcmAudioArray);
        }
    }
}
