namespace NORRIRA.Decoder.Messages.Datang
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Norvelio;
    using NORRIRA.IdentityRepository;

    // Six reports that 344's formatters format and that stood nowhere (written from those formatters, as their siblings
    // are written). Each takes the identity its formatter names. The report keys are the IE numbers of
    // DatangOtherRadioParameterIei / DatangBasicRadioParameterIei that no other report takes; the dedicated channel
    // configuration's key (the dedicated TrCH parameters, 0x58) and the lock cell confirm's report id (12071, after the
    // request's 12070, as the config confirm's 12201 follows the request's 12200) and layout are guesses.

    /// <summary>CC protocol state (other radio parameters, IE 0x80).</summary>
    [Serializable]
    [DisplayName("CC State")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.DatangCcState)]
    [ParentMessage(128, typeof(DatangOtherRadioParametersIndicationFromUe))]
    public class DatangCcState : DatangOtherRadioParametersIndicationFromUe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangCcState));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangCcState(identity, data);
        }

        protected DatangCcState(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeOtherRadioParameters parameters { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeOtherRadioParameters localValue = new IeOtherRadioParameters();
            localValue.Decode(frame, cursor, context, ParameterLength);
            parameters = localValue;
        }
    }

    /// <summary>SMS protocol state (other radio parameters, IE 0xA0).</summary>
    [Serializable]
    [DisplayName("SMS State")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.DatangSmsState)]
    [ParentMessage(160, typeof(DatangOtherRadioParametersIndicationFromUe))]
    public class DatangSmsState : DatangOtherRadioParametersIndicationFromUe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangSmsState));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangSmsState(identity, data);
        }

        protected DatangSmsState(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeOtherRadioParameters parameters { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeOtherRadioParameters localValue = new IeOtherRadioParameters();
            localValue.Decode(frame, cursor, context, ParameterLength);
            parameters = localValue;
        }
    }

    /// <summary>GPRS coding scheme (other radio parameters, IE 0xB4).</summary>
    [Serializable]
    [DisplayName("GPRS Coding Scheme")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.DatangMessageGprsCodingScheme)]
    [ParentMessage(180, typeof(DatangOtherRadioParametersIndicationFromUe))]
    public class DatangGprsCodingScheme : DatangOtherRadioParametersIndicationFromUe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangGprsCodingScheme));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangGprsCodingScheme(identity, data);
        }

        protected DatangGprsCodingScheme(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeOtherRadioParameters parameters { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeOtherRadioParameters localValue = new IeOtherRadioParameters();
            localValue.Decode(frame, cursor, context, ParameterLength);
            parameters = localValue;
        }
    }

    /// <summary>GSM serving cell downlink signalling counter (basic radio parameters, IE 0x83).</summary>
    [Serializable]
    [DisplayName("GSM Serving Cell Downlink Signaling Counter")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.DatangGsmServingCellDownlinkSignalingCounterValue)]
    [ParentMessage(131, typeof(DatangBasicRadioParametersIndicationFromUe))]
    public class DatangGsmServingCellDownlinkSignalingCounterValue : DatangBasicRadioParametersIndicationFromUe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangGsmServingCellDownlinkSignalingCounterValue));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangGsmServingCellDownlinkSignalingCounterValue(identity, data);
        }

        protected DatangGsmServingCellDownlinkSignalingCounterValue(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeBasicRadioParameters parameters { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeBasicRadioParameters localValue = new IeBasicRadioParameters();
            localValue.Decode(frame, cursor, context, ParameterLength);
            parameters = localValue;
        }
    }

    /// <summary>TD-SCDMA dedicated channel configuration (basic radio parameters; guess: led by IE 0x58).</summary>
    [Serializable]
    [DisplayName("TD-SCDMA Dedicated Channel Configuration")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.DatangMessageDcch)]
    [ParentMessage(88, typeof(DatangBasicRadioParametersIndicationFromUe))]
    public class DatangDedicatedChannelConfiguration : DatangBasicRadioParametersIndicationFromUe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangDedicatedChannelConfiguration));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangDedicatedChannelConfiguration(identity, data);
        }

        protected DatangDedicatedChannelConfiguration(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeBasicRadioParameters parameters { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeBasicRadioParameters localValue = new IeBasicRadioParameters();
            localValue.Decode(frame, cursor, context, ParameterLength);
            parameters = localValue;
        }
    }

    /// <summary>
    /// The UE's confirm of a lock cell request (guess: the lock type, then the camp error cause, the lock error cause and
    /// the lock status, one octet each, as far as the parameters reach).
    /// </summary>
    [Serializable]
    [DisplayName("Lock Cell Confirm")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.DatangMessageLockCellConfirmFromUe)]
    [ParentMessage(12071, typeof(DatangReport))]
    public class DatangLockCellConfirmFromUe : DatangReport
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangLockCellConfirmFromUe));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangLockCellConfirmFromUe(identity, data);
        }

        protected DatangLockCellConfirmFromUe(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte CellLockType { get; internal set; }

        public TagCellCampErrorCause OptionalCellCampErrorCause { get; internal set; }

        public TagLockCellErrorCause OptionalLockCellErrorCause { get; internal set; }

        public TagCellLockStatus OptionalCellLockStatus { get; internal set; }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int end = cursor.BitPosition + ParameterLength * 8;
            CellLockType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (cursor.BitPosition < end)
                OptionalCellCampErrorCause = new TagCellCampErrorCause { CellCampErrorCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor) };
            if (cursor.BitPosition < end)
                OptionalLockCellErrorCause = new TagLockCellErrorCause { LockCellErrorCause = DataBitConverter.ToByteBigEndian(frame.Data, cursor) };
            if (cursor.BitPosition < end)
                OptionalCellLockStatus = new TagCellLockStatus { CellLockStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor) };
        }

        [Serializable]
        public class TagCellCampErrorCause
        {
            public byte CellCampErrorCause { get; internal set; }
        }

        [Serializable]
        public class TagLockCellErrorCause
        {
            public byte LockCellErrorCause { get; internal set; }
        }

        [Serializable]
        public class TagCellLockStatus
        {
            public byte CellLockStatus { get; internal set; }
        }
    }
}
