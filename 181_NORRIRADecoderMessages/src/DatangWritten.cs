namespace NORRIRA.Decoder.Messages.Datang
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The producers of the Datang frames that the identification decoder takes (written: it stood nowhere). The generic
    /// packets are DatangGeneric's; guess: the second is DatangGeneratedL3's, whose frames the report's identification
    /// reads apart (it is the only other Datang producer).
    /// </summary>
    internal static class DatangIdentity
    {
        internal const ProducerIdentity DatangGenericPacket = ProducerIdentity.DatangGeneric;
        internal const ProducerIdentity DatangBasicRadioParameterPacket = ProducerIdentity.DatangGeneratedL3;
    }

    /// <summary>The names of the part's range faults (written: they stood nowhere; the texts from their names).</summary>
    internal static class CommonStringConstants
    {
        internal const string ValueIsInvalidFaultKey = "Value is invalid";
        internal const string ValueShouldBeLteFaultKey = "Value should be less than or equal to";
    }

    /// <summary>
    /// The other radio parameters report of a message id that no report of its own takes (written: it stood nowhere;
    /// as the basic radio parameters' generic report, NorvelioBasicRadioParametersGeneric, with the identity and name
    /// that 344's formatter gives it).
    /// </summary>
    [DisplayName("Other Radio Parameters")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.DatangMessageRadioParametersGeneric)]
    [Serializable]
    [ParentMessage(-1, typeof(DatangOtherRadioParametersIndicationFromUe))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class DatangOtherRadioParametersGeneric : DatangOtherRadioParametersIndicationFromUe
    {
        protected DatangOtherRadioParametersGeneric(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeOtherRadioParameters parameters { get; internal set; }

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(DatangOtherRadioParametersGeneric));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new DatangOtherRadioParametersGeneric(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeOtherRadioParameters localValue = new IeOtherRadioParameters();
            localValue.Decode(frame, cursor, context, ParameterLength);
            this.parameters = localValue;
        }
    }
}

namespace NORRIRA.Decoder.Messages.Norvelio
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    // The constructors of three messages the other halves of whose partial classes stood nowhere (written from their
    // CreateMessage, as their siblings' constructors are).
    public partial class NorvelioBcchBchMessage
    {
        protected NorvelioBcchBchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class NorvelioBcchFachMessage
    {
        protected NorvelioBcchFachMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    public partial class NorvelioGsmDedicatedMeasurementInformation
    {
        protected NorvelioGsmDedicatedMeasurementInformation(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }

    /// <summary>
    /// Reader of the part's hidden strings (the obfuscator's string table), which stands nowhere: a pass-through that
    /// decodes nothing; each hidden string read by a getter of its own is the getter's name.
    /// </summary>
    public static class Yamd6
    {
        public static string WikhJt0mdYSFav
        {
            get { return "WikhJt0mdYSFav"; }
        }

        public static string iBaVY0ExTJQyK
        {
            get { return "iBaVY0ExTJQyK"; }
        }
    }
}
