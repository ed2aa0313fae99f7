namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using Domain = NORRIRA.Domain.Refinement;
    using Composer = NORRIRA.Refinement.Composer;

    //
    // This IE represents the GSM RR frame number.
    //
    public sealed partial class GsmRrFrameNumber : InformationElement<GsmRrFrameNumber, Int32>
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
            return !IsValid() ? (int?)null : Value;
        }
        #endregion

        #region Private methods
        #endregion
    }

    [Composer::ComposesInformationElement( InformationElementIdentity.GsmRrFrameNumber )]
    public abstract class GsmRrFrameNumberComposer : Composer::Composer
    {
        //
        // The constructor
        //
        protected GsmRrFrameNumberComposer()
            : base()
        {
        }

        protected void Create(UtcTime utcTime, Int32 value)
        {
            Send(new GsmRrFrameNumber(utcTime, ProviderInstanceIdentity, value));
        }
    }

    [Domain::Description(InformationElementIdentity.GsmRrFrameNumber)]
    [SinglePropertyAccessor(Domain::PropertyAccessorType.ExclusiveReadValue)]
    [Group(Domain::GroupCategory.L3Signalling)]
    [MiscCategory(Domain::MiscCategory.L3SignallingUtility)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class GsmRrFrameNumberDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly GsmRrFrameNumberDescriptor m_instance;
        public static GsmRrFrameNumberDescriptor Instance { get { return m_instance; } }

        //
        // Static constructor
        //
        // It is not preceded with public, protected, private
        //
        static GsmRrFrameNumberDescriptor()
        {
            m_instance = new GsmRrFrameNumberDescriptor();
        }
    }
}
