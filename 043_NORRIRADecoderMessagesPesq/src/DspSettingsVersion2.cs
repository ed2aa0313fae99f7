using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.Pesq;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;


namespace NORRIRA.Decoder.Messages.Pesq
{
    /// <summary>
	/// @brief Implements any decoding of MessageIdentity 12565/0x3115.
    /// </summary>
    /// @ingroup Decoder_Implementations
    /// @internal
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    [ParentMessage(21, typeof(PesqMessage))]
    [MessageAttribute(MessageIdentity.PesqDspSettingsVersion2)]
    [DisplayName("Dsp Settings Ver. 2")]
    [MessagePath("Debug;PESQ")]
    public partial class DspSettingsVersion2 : PesqMessage
    {
        public override bool Internal { get { return true; } }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DspSettingsVersion2));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DspSettingsVersion2(identity, data);
        }

        private uint algorithmValue;

        public uint algorithm
        {
            get { return this.algorithmValue; }
            internal set { this.algorithmValue = value; }
        }

        private UInt16 loopAudioValue;

        public UInt16 loopAudio
        {
            get { return this.loopAudioValue; }
            internal set { this.loopAudioValue = value; }
        }

        private UInt16 uploadAudioValue;

        public UInt16 uploadAudio
        {
            get { return this.uploadAudioValue; }
            internal set { this.uploadAudioValue = value; }
        }

        private uint externalPCMTypeValue;

        public uint externalPCMType
        {
            get { return this.externalPCMTypeValue; }
            internal set { this.externalPCMTypeValue = value; }
        }

        private uint useFilteredRefValue;

        public uint useFilteredRef
        {
            get { return this.useFilteredRefValue; }
            internal set { this.useFilteredRefValue = value; }
        }

        private uint numberOfSentencesValue;

        public uint numberOfSentences
        {
            get { return this.numberOfSentencesValue; }
            internal set { this.numberOfSentencesValue = value; }
        }

        private int uplinkAttenuation_dBValue;

        public int uplinkAttenuation_dB
        {
            get { return this.uplinkAttenuation_dBValue; }
            internal set { this.uplinkAttenuation_dBValue = value; }
        }

        private uint playbackOptionValue;

        public uint playbackOption
        {
            get { return this.playbackOptionValue; }
            internal set { this.playbackOptionValue = value; }
        }

        private uint useSyncFilterValue;

        public uint useSyncFilter
        {
            get { return this.useSyncFilterValue; }
            internal set { this.useSyncFilterValue = value; }
        }

        private uint syncFilterDelayValue;

        public uint syncFilterDelay
        {
            get { return this.syncFilterDelayValue; }
            internal set { this.syncFilterDelayValue = value; }
        }

        private uint syncFilterScaleValue;

        public uint syncFilterScale
        {
            get { return this.syncFilterScaleValue; }
            internal set { this.syncFilterScaleValue = value; }
        }

        private IePesqFilterArray_ie syncFilter_AValue;

        public IePesqFilterArray_ie syncFilter_A
        {
            get { return this.syncFilter_AValue; }
            internal set { this.syncFilter_AValue = value; }
        }

        private IePesqFilterArray_ie syncFilter_BValue;

        public IePesqFilterArray_ie syncFilter_B
        {
            get { return this.syncFilter_BValue; }
            internal set { this.syncFilter_BValue = value; }
        }

        private uint usePesqFilterValue;

        public uint usePesqFilter
        {
            get { return this.usePesqFilterValue; }
            internal set { this.usePesqFilterValue = value; }
        }

        private uint pesqFilterDelayValue;

        public uint pesqFilterDelay
        {
            get { return this.pesqFilterDelayValue; }
            internal set { this.pesqFilterDelayValue = value; }
        }

        private uint pesqFilterScaleValue;

        public uint pesqFilterScale
        {
            get { return this.pesqFilterScaleValue; }
            internal set { this.pesqFilterScaleValue = value; }
        }

        private IePesqFilterArray_ie pesqFilter_AValue;

        public IePesqFilterArray_ie pesqFilter_A
        {
            get { return this.pesqFilter_AValue; }
            internal set { this.pesqFilter_AValue = value; }
        }

        private IePesqFilterArray_ie pesqFilter_BValue;

        public IePesqFilterArray_ie pesqFilter_B
        {
            get { return this.pesqFilter_BValue; }
            internal set { this.pesqFilter_BValue = value; }
        }

        private uint usePlayFilterValue;

        public uint usePlayFilter
        {
            get { return this.usePlayFilterValue; }
            internal set { this.usePlayFilterValue = value; }
        }

        private uint playFilterDelayValue;

        public uint playFilterDelay
        {
            get { return this.playFilterDelayValue; }
            internal set { this.playFilterDelayValue = value; }
        }

        private uint playFilterScaleValue;

        public uint playFilterScale
        {
            get { return this.playFilterScaleValue; }
            internal set { this.playFilterScaleValue = value; }
        }

        private IePesqFilterArray_ie playFilter_AValue;

        public IePesqFilterArray_ie playFilter_A
        {
            get { return this.playFilter_AValue; }
            internal set { this.playFilter_AValue = value; }
        }

        private IePesqFilterArray_ie playFilter_BValue;

        public IePesqFilterArray_ie playFilter_B
        {
            get { return this.playFilter_BValue; }
            internal set { this.playFilter_BValue = value; }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // algorithm
            algorithm = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // Check value range (Algorithm: 0 .. 4)
            if (algorithm > 4)
            {
                context.AddRangeFaultWarning("Algorithm", this.algorithm, "BitPosition", (cursor.BitPosition - 8 * 4), (cursor.BitPosition - 1));
            }

            // loopAudio
            loopAudio = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // Check value range (Loop Audio Data: 0 .. 1)
            if (loopAudio > 1)
            {
                context.AddRangeFaultWarning("Loop Audio Data", this.loopAudio, "BitPosition", (cursor.BitPosition - 8 * 2), (cursor.BitPosition - 1));
            }

            // uploadAudio
            uploadAudio = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // Check value range (Upload Audio: 0 .. 1)
            if (uploadAudio > 1)
            {
                context.AddRangeFaultWarning("Upload Audio", this.uploadAudio, "BitPosition", (cursor.BitPosition - 8 * 2), (cursor.BitPosition - 1));
            }

            // externalPCMType
            externalPCMType = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // useFilteredRef
            useFilteredRef = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // Check value range (Use filtered Ref. Signal: 0 .. 1)
            if (useFilteredRef > 1)
            {
                context.AddRangeFaultWarning("Use filtered Ref. Signal", this.useFilteredRef, "BitPosition", (cursor.BitPosition - 8 * 4), (cursor.BitPosition - 1));
            }

            // numberOfSentences
            numberOfSentences = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // uplinkAttenuation_dB
            uplinkAttenuation_dB = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);

            // playbackOption
            playbackOption = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // useSyncFilter
            useSyncFilter = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // syncFilterDelay
            syncFilterDelay = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // syncFilterScale
            syncFilterScale = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // syncFilter_A
            IePesqFilterArray_ie syncFilterA = (new IePesqFilterArray_ie());
            syncFilterA.Decode(frame, cursor, context);
            syncFilter_A = syncFilterA;

            // syncFilter_B
            IePesqFilterArray_ie syncFilterB = (new IePesqFilterArray_ie());
            syncFilterB.Decode(frame, cursor, context);
            syncFilter_B = syncFilterB;

            // usePesqFilter
            usePesqFilter = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // pesqFilterDelay
            pesqFilterDelay = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // pesqFilterScale
            pesqFilterScale = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // pesqFilter_A
            IePesqFilterArray_ie pesqFilterA = (new IePesqFilterArray_ie());
            pesqFilterA.Decode(frame, cursor, context);
            pesqFilter_A = pesqFilterA;

            // pesqFilter_B
            IePesqFilterArray_ie pesqFilterB = (new IePesqFilterArray_ie());
            pesqFilterB.Decode(frame, cursor, context);
            pesqFilter_B = pesqFilterB;

            // usePlayFilter
            usePlayFilter = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // playFilterDelay
            playFilterDelay = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // playFilterScale
            playFilterScale = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);

            // playFilter_A
            IePesqFilterArray_ie playFilterA = (new IePesqFilterArray_ie());
            playFilterA.Decode(frame, cursor, context);
            playFilter_A = playFilterA;

            // playFilter_B
            IePesqFilterArray_ie playFilterB = (new IePesqFilterArray_ie());
            playFilterB.Decode(frame, cursor, context);
            playFilter_B = playFilterB;
        }
    }
}
