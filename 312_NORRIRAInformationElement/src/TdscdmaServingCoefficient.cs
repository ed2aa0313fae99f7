/*
 * Represents the TD-SCDMA serving coefficient as an Int32 information element and provides a
 * composer base and a descriptor for it. A derived composer passes each coefficient, as Int32 or
 * Byte, to CreateIfChanged. That method compares it with LatestTdscdmaServingCoefficient, the last
 * element sent, and calls Create only on a change or after a loss of context. CreateOutOfContext
 * sends a single valueless element while the last element is in context. The descriptor is a
 * static singleton tagged with its radio technology and group.
 */
#region Using Directives

using System;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

using TIEC = NORRIRA.IdentityRepository.InformationElementIdentity;

#endregion

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// TdscdmaServingCoefficient information element.
    /// </summary>
    public sealed partial class TdscdmaServingCoefficient : InformationElement<TdscdmaServingCoefficient, Int32>
    {
        /// <summary>
        /// Returns the value as Int32 or null if value is in valid.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // An invalid element yields null, so callers can tell a missing coefficient from a
            // real 0.
            return IsValid() ? (Int32?)Value : null;
        }

        /// <summary>
        /// Returns a string representation of the value.
        /// </summary>
        public override String ToString(Int32 key, Unit unit)
        {
            // Formatting uses the invariant culture, and invalid elements produce an empty string.
            return IsValid() ? Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : String.Empty;
        }
    }

    /// <summary>
    /// This class should be derived by protocol specific composers 
    /// that handle lifetime of TdscdmaServingCoefficient.
    /// </summary>
    [ComposesInformationElement(TIEC.TdscdmaServingCoefficient)]
    public abstract class TdscdmaServingCoefficientComposer : Composer
    {
        #region Private Fields

        /// <summary>
        /// Latest element sent, or null before the first send.
        /// </summary>
        private TdscdmaServingCoefficient m_latest;

        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Initializes an instance of TdscdmaServingCoefficientComposer.
        /// </summary>
        protected TdscdmaServingCoefficientComposer()
        {
        }

        #endregion

        #region Overrides and Overloads
        #endregion

        #region Public Methods and Properties
        #endregion

        #region Protected Methods and Properties

        /// <summary>
        /// Protected, so derived composers may send a value even when it matches the previous one.
        /// </summary>
        protected void Create(UtcTime utcTime, Int32 value)
        {
            LatestTdscdmaServingCoefficient = new TdscdmaServingCoefficient(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaServingCoefficient);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only when an earlier element exists and is in context, so consecutive losses
            // produce one element.
            if (LatestTdscdmaServingCoefficient != null)
            if (LatestTdscdmaServingCoefficient.InContext)
            {
                LatestTdscdmaServingCoefficient = new TdscdmaServingCoefficient(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaServingCoefficient);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, Int32 value)
        {
            // Early return needs all three conditions. A missing previous element, an
            // out-of-context one, or a different value each leads to Create.
            if (LatestTdscdmaServingCoefficient != null)
            if (LatestTdscdmaServingCoefficient.InContext)
            if (LatestTdscdmaServingCoefficient.Value == value)
                return;

            Create(utcTime, value);
        }

        /// <summary>
        /// A Byte argument picks this overload over the Int32 one. The byte widens to Int32 for the
        /// comparison and for Create, so coefficient 200 matches a stored Value of 200 and sends
        /// nothing.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, Byte coefficient)
        {
            if (LatestTdscdmaServingCoefficient != null)
            if (LatestTdscdmaServingCoefficient.InContext)
            if (LatestTdscdmaServingCoefficient.Value == coefficient)
                return;

            Create(utcTime, coefficient);
        }

        protected TdscdmaServingCoefficient LatestTdscdmaServingCoefficient
        {
            get { return m_latest; }
            // Assignment is private to this class, keeping the stored element in step with what
            // Create and CreateOutOfContext send.
            private set { m_latest = value; }
        }

        #endregion

        #region Internal Methods and Properties
        #endregion

        #region Private Methods and Properties
        #endregion
    }

    /// <summary>
    /// Descriptor for TdscdmaServingCoefficient.
    /// </summary>
    [Description(InformationElementIdentity.TdscdmaServingCoefficient)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory(MiscCategory.Misc)]
    [SinglePropertyAccessor(PropertyAccessorType.Concrete)]
    [Group(GroupCategory.Uncategorized)]
    public sealed partial class TdscdmaServingCoefficientDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region Construction and Destruction

        /// <summary>
        /// An instance of TdscdmaServingCoefficientDescriptor.
        /// </summary>
        public static TdscdmaServingCoefficientDescriptor Instance
        {
            // Returns the one static descriptor created when the type is initialized.
            get { return m_instance; }
        }

        /// <summary>
        /// Singleton instance.
        /// </summary>
        private static readonly TdscdmaServingCoefficientDescriptor m_instance = new TdscdmaServingCoefficientDescriptor();

        #endregion
    }
}
