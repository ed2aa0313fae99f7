/*
 * Decodes a family of messages built on the PesqMessage base, one class per message kind, each
 * tied by its Message and ParentMessage attributes to an identity and a parent number; in every
 * class here the identity's low byte equals that number, for example 0x3114 and 20 (0x14). Each
 * class has a static IdentifyMessage, which passes its own type to
 * DecodedMessage.InternalCreateMessage, and a static CreateMessage, which builds an instance from
 * an identity and a frame. DecodeMessage always runs the base decode first and then reads any
 * fields of its own from frame.Data at the shared cursor, in wire order, so each read starts where
 * the previous one ended. Properties are public to read but can only be set inside the assembly,
 * so their values come from decoding.
 */
namespace NORRIRA.Decoder.Messages.Pesq
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// Unlike the debug messages below, this class does not override Internal and has no
    /// MessagePath attribute; its body is a 32-bit setup time, one byte of line success and a
    /// phone-number string.
    /// </summary>
    [Serializable, Message((MessageIdentity) 0x3199), ParentMessage(0x99, typeof(PesqMessage)), DisplayName("Call setup information"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class CallSetupInformation : PesqMessage
    {
        /// <summary>
        /// These backing fields keep their default values (0, 0 and null) until DecodeMessage fills
        /// them.
        /// </summary>
        private uint _setupTime;
        private byte _lineSuccess;
        private IeAsciiString_8bit _phoneNumber;

        /// <summary>
        /// The constructor is protected, so instances come from CreateMessage rather than from
        /// outside code.
        /// </summary>
        protected CallSetupInformation(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// The read order is the message layout: with the cursor at bit p after the base decode,
        /// setupTime takes bits p to p+31 little-endian, lineSuccess takes the next 8 bits, and the
        /// string starts at p+40.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base decode must run first so the cursor is past whatever the base class
            // consumes before these fields are read.
            base.DecodeMessage(frame, cursor, context);
            this.setupTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // A single byte has no byte order, so the BigEndian variant gives the same value a
            // little-endian read would.
            this.lineSuccess = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeAsciiString_8bit item = new IeAsciiString_8bit();
            // The string decodes from the same frame, cursor and context, and the value 50 is
            // passed through unchanged; phoneNumber is assigned only after Decode returns, so if
            // Decode throws, the property stays null.
            item.Decode(frame, cursor, context, 50);
            this.phoneNumber = item;
        }

        /// <summary>
        /// This factory pairs with the protected constructor and returns a new instance on each
        /// call.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Pesq.CallSetupInformation(identity, data);
        }

        /// <summary>
        /// Identification ignores the cursor and context because the type is fixed; the shared
        /// helper creates the message from the frame.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Pesq.CallSetupInformation));
        }

        /// <summary>
        /// The internal setter keeps code outside the assembly from changing the value after
        /// decode.
        /// </summary>
        public uint setupTime
        {
            get
            {
                return this._setupTime;
            }
            internal set
            {
                this._setupTime = value;
            }
        }

        public byte lineSuccess
        {
            get
            {
                return this._lineSuccess;
            }
            internal set
            {
                this._lineSuccess = value;
            }
        }

        public IeAsciiString_8bit phoneNumber
        {
            get
            {
                return this._phoneNumber;
            }
            internal set
            {
                this._phoneNumber = value;
            }
        }
    }

    /// <summary>
    /// This class is marked Internal and filed under the Debug;PESQ path; its body is eight
    /// fixed-width little-endian fields totalling 28 bytes (4+2+2+4+4+4+4+4).
    /// </summary>
    [Serializable, Message((MessageIdentity) 0x3114), ParentMessage(20, typeof(PesqMessage)), MessagePath("Debug;PESQ"), DisplayName("Dsp Settings"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class DspSettings : PesqMessage
    {
        /// <summary>
        /// Field widths match the reads in DecodeMessage: 32 bits for the uint and int fields, and
        /// 16 bits for loopAudio and uploadAudio.
        /// </summary>
        private uint _algorithm;
        private ushort _loopAudio;
        private ushort _uploadAudio;
        private uint _externalPCMType;
        private uint _useFilteredRef;
        private uint _numberOfSentences;
        /// <summary>
        /// This field is signed because it is read with ToInt32LittleEndian, so a negative value in
        /// the frame is kept as read.
        /// </summary>
        private int _uplinkAttenuation_dB;
        private uint _playbackOption;

        protected DspSettings(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Each range check runs straight after its read, so BitPosition minus the field width is
        /// the field's first bit: a 32-bit field read from bit 64 leaves the cursor at 96, and the
        /// warning covers bits 64 to 95.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.algorithm = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Values 0 to 4 pass silently; a larger value only adds a warning, is still stored,
            // and decoding goes on to the next field.
            if (this.algorithm > 4)
            {
                context.AddRangeFaultWarning("INVALID_ENUM_VALUE", this.algorithm, "algorithm", cursor.BitPosition - 0x20, cursor.BitPosition - 1);
            }
            this.loopAudio = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // loopAudio, uploadAudio and useFilteredRef accept only 0 and 1; any other value gets
            // the same warning, with a bit span of 16 or 32 to match the read.
            if (this.loopAudio > 1)
            {
                context.AddRangeFaultWarning("INVALID_ENUM_VALUE", this.loopAudio, "loopAudio", cursor.BitPosition - 0x10, cursor.BitPosition - 1);
            }
            this.uploadAudio = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.uploadAudio > 1)
            {
                context.AddRangeFaultWarning("INVALID_ENUM_VALUE", this.uploadAudio, "uploadAudio", cursor.BitPosition - 0x10, cursor.BitPosition - 1);
            }
            // externalPCMType is not range-checked, so any 32-bit value is accepted.
            this.externalPCMType = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.useFilteredRef = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if (this.useFilteredRef > 1)
            {
                context.AddRangeFaultWarning("INVALID_ENUM_VALUE", this.useFilteredRef, "useFilteredRef", cursor.BitPosition - 0x20, cursor.BitPosition - 1);
            }
            // numberOfSentences, uplinkAttenuation_dB and playbackOption are also stored without
            // any range check.
            this.numberOfSentences = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.uplinkAttenuation_dB = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            this.playbackOption = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Pesq.DspSettings(identity, data);
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Pesq.DspSettings));
        }

        public uint algorithm
        {
            get
            {
                return this._algorithm;
            }
            internal set
            {
                this._algorithm = value;
            }
        }

        public ushort loopAudio
        {
            get
            {
                return this._loopAudio;
            }
            internal set
            {
                this._loopAudio = value;
            }
        }

        public uint playbackOption
        {
            get
            {
                return this._playbackOption;
            }
            internal set
            {
                this._playbackOption = value;
            }
        }

        public uint useFilteredRef
        {
            get
            {
                return this._useFilteredRef;
            }
            internal set
            {
                this._useFilteredRef = value;
            }
        }

        public ushort uploadAudio
        {
            get
            {
                return this._uploadAudio;
            }
            internal set
            {
                this._uploadAudio = value;
            }
        }

        /// <summary>
        /// Overriding Internal to return true is shared by every class here that carries the
        /// Debug;PESQ path.
        /// </summary>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        public uint numberOfSentences
        {
            get
            {
                return this._numberOfSentences;
            }
            internal set
            {
                this._numberOfSentences = value;
            }
        }

        public int uplinkAttenuation_dB
        {
            get
            {
                return this._uplinkAttenuation_dB;
            }
            internal set
            {
                this._uplinkAttenuation_dB = value;
            }
        }

        public uint externalPCMType
        {
            get
            {
                return this._externalPCMType;
            }
            internal set
            {
                this._externalPCMType = value;
            }
        }
    }

    [Serializable, Message((MessageIdentity) 0x3196), ParentMessage(0x96, typeof(PesqMessage)), MessagePath("Debug;PESQ"), DisplayName("Invalid Check Sum"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class InvalidChecksum : PesqMessage
    {
        /// <summary>
        /// This message has no fields of its own: DecodeMessage only runs the base decode, and the
        /// message is marked Internal under Debug;PESQ.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(InvalidChecksum));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new InvalidChecksum(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        public override bool Internal
        {
            get
            {
                return true;
            }
        }
    }

    /// <summary>
    /// Like InvalidChecksum, this message has no body beyond what the base decodes, is marked
    /// Internal, and is filed under Debug;PESQ.
    /// </summary>
    [Serializable, Message((MessageIdentity) 0x3155), ParentMessage(0x55, typeof(PesqMessage)), MessagePath("Debug;PESQ"), DisplayName("Start Measure"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class StartMeasure : PesqMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Pesq.StartMeasure));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Pesq.StartMeasure(identity, data);
        }

        /// <summary>
        /// The constructor is protected and is reached through CreateMessage.
        /// </summary>
        protected StartMeasure(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        public override bool Internal
        {
            get
            {
                return true;
            }
        }
    }

    [Serializable, Message((MessageIdentity) 0x313c), ParentMessage(60, typeof(PesqMessage)), MessagePath("Debug;PESQ"), DisplayName("Start Pre Processing"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class StartPreprocessing : PesqMessage
    {
        /// <summary>
        /// This message also has no body; its identity 0x313c pairs with parent number 60, which is
        /// 0x3c.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Pesq.StartPreprocessing));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Pesq.StartPreprocessing(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        public override bool Internal
        {
            get
            {
                return true;
            }
        }
    }

    /// <summary>
    /// This message has no fields and, unlike the other body-less messages here, neither overrides
    /// Internal nor sets a MessagePath.
    /// </summary>
    [Serializable, Message((MessageIdentity) 0x3182), ParentMessage(130, typeof(PesqMessage)), DisplayName("Stop AQM"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class StopPesq : PesqMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Pesq.StopPesq));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Pesq.StopPesq(identity, data);
        }

        protected StopPesq(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    /// <summary>
    /// The body is a single 16-bit little-endian tone value, read right after the base decode.
    /// </summary>
    [Serializable, Message((MessageIdentity) 0x319b), ParentMessage(0x9b, typeof(PesqMessage)), DisplayName("Tone event information"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ToneEventInfo : PesqMessage
    {
        private ushort _tone;

        protected ToneEventInfo(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Because the read is little-endian, frame bytes 0x05 then 0x01 give tone 0x0105,
            // which is 261.
            this.tone = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Pesq.ToneEventInfo(identity, data);
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Pesq.ToneEventInfo));
        }

        /// <summary>
        /// The value is set only during decoding inside the assembly; reading it before
        /// DecodeMessage runs returns 0.
        /// </summary>
        public ushort tone
        {
            get
            {
                return this._tone;
            }
            internal set
            {
                this._tone = value;
            }
        }
    }
}
