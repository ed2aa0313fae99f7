// The pieces of the Nokia driver that its files use and that stood nowhere, written from their callers.

namespace NORRIRA.Equipment.Nokia
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The descriptor the Nokia equipment gives as its service provider's: an equipment descriptor of the Nokia family
    /// whose messages come from the producer of the trace protocol version the phone speaks.
    /// </summary>
    [Serializable]
    public class NokiaDescriptor : EquipmentDescriptor
    {
        public NokiaDescriptor()
            : this(ProducerIdentity.Unknown)
        {
        }

        public NokiaDescriptor(ProducerIdentity producerIdentity)
        {
            ModelIdentity = NORRIRA.IdentityRepository.Nokia.Generic;
            ProviderInstanceType = typeof(Nokia);
            ProducerIdentity = producerIdentity;
        }

        /// <summary>
        /// Gets the producer of the phone's trace messages.
        /// </summary>
        public ProducerIdentity ProducerIdentity { get; private set; }
    }

    /// <summary>
    /// The states the trace channel gives the phone's test system (AT*NTESTSYSTEM=): when it activates, the test
    /// system that reselects cells from idle; when it lets the phone go, plain cell reselection. Guess: the values are
    /// those the executers and additions send (0 leaves the test system, 1 enters it).
    /// </summary>
    internal static class TestSystemType
    {
        public const int CellReselection = 0;

        public const int CellReselectFromIdle = 1;
    }

    /// <summary>
    /// The causes the answer and video dial sessions fail with when their work item was not executed. Guess: the
    /// nearest causes of the repository.
    /// </summary>
    internal static class ProductErrorCauseIdentity
    {
        public const ErrorCauseIdentity NoExecution = ErrorCauseIdentity.AtCommandWasNotExecuted;

        public const ErrorCauseIdentity Failed = ErrorCauseIdentity.OperationFailed;
    }

    /// <summary>
    /// The texts the settings handler traces.
    /// </summary>
    internal static class Strings
    {
        internal const string UnknownTestSystemResponseError = "The phone did not accept the test system command.";
    }

    public partial class NokiaProtocolFrame
    {
        /// <summary>
        /// A trace frame over the first <paramref name="frameLength"/> bytes of <paramref name="buffer"/>, laid out as
        /// <see cref="NokiaHeader"/> reads it: entity, group, trace and format, the time stamp where the format says
        /// so, the payload's length, then <paramref name="payloadLength"/> bytes of payload. A field out of its range
        /// throws <see cref="ArgumentException"/> (its setter's check).
        /// </summary>
        public NokiaProtocolFrame(NORRIRA.Core.Data buffer, int frameLength, int payloadLength)
            : base(buffer.ToArray(frameLength), frameLength)
        {
            Entity = new ByteField(this);
            Group = new ByteField(this);
            Trace = new ByteField(this);
            Format = new ByteField(this);
            if (HasTimestamp)
            {
                Timestamp = new IntField(this);
            }

            DataLength = new ShortField(this);
            Payload = new ByteArrayField(payloadLength, this);
        }
    }
}
