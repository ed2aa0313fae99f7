using System;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using System.Globalization;

namespace NORRIRA.InformationElement
{
    #region HspaUplinkUeTransmitPowerHeadroom

    /// <summary>
    /// Uplink HSPA UE Transmit Power Headroom indicates the headroom for power setting. 
    /// Possible headroom values are 0, 1, 2, ... 30 and 31. 
    /// </summary>
    public sealed partial class HspaUplinkUeTransmitPowerHeadroom
        : InformationElement<HspaUplinkUeTransmitPowerHeadroom, byte>
    {
        /// <summary>
        /// Gets the value converted to a signed 32-bit integer. If the key is not valid or this object doesn't
        /// have a value then null is returned.
        /// </summary>
        /// <param name="unit">The unit the method shall use to format the value to a string representation.</param>
        /// <param name="key">The key to use to retrieve the value and calculate the interval rate for.</param>
        /// <returns></returns>
        public override Nullable<int> ToInt32(int key, Unit unit)
        {
            // When IsValid fails, null is returned rather than 0, so a missing sample stays
            // distinct from a headroom of 0.
            if (!IsValid(key, unit))
                return null;

            return (int)Value;
        }

        /// <summary>
        /// Gets the value formatted into a string representation.
        /// </summary>
        /// <param name="unit">The unit the method shall use to format the value to a string representation.</param>
        /// <param name="key">The key to use to retrieve the value and format the string representation of.</param>
        /// <returns></returns>
        public override string ToString(int key, Unit unit)
        {
            // Invariant culture keeps the text the same on every locale. An invalid key or unit
            // gives an empty string, not "0".
            if (IsValid(key, unit))
                return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);

            return string.Empty;
        }
    }

    #endregion

    #region HspaUplinkUeTransmitPowerHeadroomComposer

    /// <summary>
    /// Composes information elements that are of the class <see cref="HspaUplinkUeTransmitPowerHeadroom"/>.
    /// </summary>
    [Refinement.Composer.ComposesInformationElement(IdentityRepository.InformationElementIdentity.HspaUplinkUeTransmitPowerHeadroom)]
    public abstract class HspaUplinkUeTransmitPowerHeadroomComposer
       : Refinement.Composer.Composer
    {
        /// <summary>
        /// Shall be called when an information element shall be created.
        /// </summary>
        protected void Create(DataModel.UtcTime utcTime, byte value)
        {
            // Always replaces the latest element and sends it, even when the value equals the
            // previous one. No change check is made here.
            LatestHspaUplinkUeTransmitPowerHeadroom = new HspaUplinkUeTransmitPowerHeadroom(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHspaUplinkUeTransmitPowerHeadroom);
        }

        /// <summary>
        /// Shall be called when an information element that is out of context shall be created.
        /// </summary>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Sends only when the latest element passes IsNotNullAndInContext. Nothing is sent if
            // no element has been created yet.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaUplinkUeTransmitPowerHeadroom))
            {
                // This element is created without a value and becomes the latest one, which the
                // check above looks at on the next call.
                LatestHspaUplinkUeTransmitPowerHeadroom = new HspaUplinkUeTransmitPowerHeadroom(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaUplinkUeTransmitPowerHeadroom);
            }
        }

        /// <summary>
        /// The latest information element that was created.
        /// </summary>
        protected HspaUplinkUeTransmitPowerHeadroom LatestHspaUplinkUeTransmitPowerHeadroom { get; private set; }
    }

    #endregion

    #region HspaUplinkUeTransmitPowerHeadroomDescriptor

    /// <summary>
    /// Describes <see cref="HspaUplinkUeTransmitPowerHeadroom"/> objects.
    /// </summary>
    [Domain.Refinement.Description(IdentityRepository.InformationElementIdentity.HspaUplinkUeTransmitPowerHeadroom)]
    [MiscCategoryAttribute(MiscCategory.Size)]
    [RadioTechnologyAttribute(RadioTechnology.HSPA)]
    [MeasurementCategoryAttribute(MeasurementCategory.Reported)]
    [GroupAttribute(GroupCategory.Reported)]
    [SinglePropertyAccessorAttribute(Domain.Refinement.PropertyAccessorType.ProtocolStack)]
    public sealed partial class HspaUplinkUeTransmitPowerHeadroomDescriptor
        : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Called when units shall be added to the descriptor.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            // Headroom is reported in steps from 0 to 31. Keep this in step with the range set in
            // OnPrepareUnit.
            Add(DataModel.Unit.Steps, (byte)0, (byte)31, DataModel.UnitOptions.SignalAnalysis);
        }

        /// <summary>
        /// Called when a unit descriptor needs to be modified before used.
        /// </summary>
        /// <param name="unitDescriptor"></param>
        protected override void OnPrepareUnit(Refinement.InformationElement.UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((byte)0, (byte)31);
        }

        /// <summary>
        /// The one and only instance of this class.
        /// </summary>
        private static readonly HspaUplinkUeTransmitPowerHeadroomDescriptor OneAndOnlyInstance = new HspaUplinkUeTransmitPowerHeadroomDescriptor();

        /// <summary>
        /// Gets the one and only instance of this class.
        /// </summary>
        public static HspaUplinkUeTransmitPowerHeadroomDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    #endregion
}
