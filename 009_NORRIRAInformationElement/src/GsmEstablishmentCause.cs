namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using Domain = NORRIRA.Domain.Refinement;
    using Composer = NORRIRA.Refinement.Composer;

    //
    // This IE indicates the Gsm Establishment Cause.
    //
    // The stored byte can be read as a GsmEstablishmentCauseValue or as a
    // GsmPacketChannelEstablishmentCauseValue.
    //
    public sealed partial class GsmEstablishmentCause : InformationElement<GsmEstablishmentCause, Byte>
    {
        #region Constructors
        #endregion

        #region Members
        #endregion

        #region ToString
        //
        // Returns the IE value as a string. If the IE is invalid or the key does not
        // match the value can not be calculated and an empty string is returned.
        //
        // key  = The key. Valid keys are defined by the IE implementing this abstract class.
        // Unit = The unit of the value when applied with respect to the key
        //
        public override string ToString(int key, Unit unit)
        {
            return IsValid() == false
                ? String.Empty
                : Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        #endregion

        #region ToInt32
        //
        // Returns the IE value as a 32-bit signed integer. If the IE is invalid or the key does
        // not match the value can not be calculated and null is returned.
        //
        // key  = The key. Valid keys are defined by the IE implementing this abstract class.
        // Unit = The unit of the value when applied with respect to the key
        //
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid() == false
                ? (int?)null
                : Value;
        }
        #endregion

        #region Public properties

        public GsmEstablishmentCauseValue GsmEstablishmentCauseState
        {
            get { return (GsmEstablishmentCauseValue)Enum.ToObject(typeof(GsmEstablishmentCauseValue), Value); }
        }

        public GsmPacketChannelEstablishmentCauseValue GsmPacketChannelEstablishmentCauseState
        {
            get { return (GsmPacketChannelEstablishmentCauseValue)Enum.ToObject(typeof(GsmPacketChannelEstablishmentCauseValue), Value); }
        }

        #endregion

        #region Private methods
        #endregion

        #region Constructors
        #endregion
    }

    [Composer::ComposesInformationElement( InformationElementIdentity.GsmEstablishmentCause )]
    public abstract class GsmEstablishmentCauseComposer : Composer::Composer
    {
        private GsmEstablishmentCause m_latestGsmEstablishmentCause;

        //
        // Sends a value without content when the latest value is still in context.
        //
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain::InformationElement.IsNotNullAndInContext(LatestGsmEstablishmentCause))
            {
                LatestGsmEstablishmentCause = new GsmEstablishmentCause(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmEstablishmentCause);
            }
        }

        //
        // Sends the value only if it differs from the latest value in context.
        //
        protected void CreateIfChanged(UtcTime utcTime, Byte value)
        {
            if (Domain::InformationElement.IsNotNullAndInContext(LatestGsmEstablishmentCause))
            {
                if (LatestGsmEstablishmentCause.Value.CompareTo(value) == 0)
                    return;
            }

            LatestGsmEstablishmentCause = new GsmEstablishmentCause(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmEstablishmentCause);
        }

        protected GsmEstablishmentCause LatestGsmEstablishmentCause
        {
            get { return m_latestGsmEstablishmentCause; }
            private set { m_latestGsmEstablishmentCause = value; }
        }

        protected GsmEstablishmentCauseComposer()
            : base()
        {
        }
    }

    [Domain::Description( InformationElementIdentity.GsmEstablishmentCause )]
    [SinglePropertyAccessor( Domain::PropertyAccessorType.ExclusiveReadValue )]
    [Group( Domain::GroupCategory.L3Signalling )]
    [MiscCategory( Domain::MiscCategory.L3SignallingUtility )]
    [RadioTechnology( RadioTechnology.Gsm )]
    public sealed partial class GsmEstablishmentCauseDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        private static readonly GsmEstablishmentCauseDescriptor m_instance;
        public static GsmEstablishmentCauseDescriptor Instance { get { return m_instance; } }

        //
        // Static constructor
        //
        // It is not preceded with public, protected, private
        //
        static GsmEstablishmentCauseDescriptor()
        {
            m_instance = new GsmEstablishmentCauseDescriptor();
        }
    }
}
