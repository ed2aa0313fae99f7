/*
 * Builds CDMA spectrum frequency and RSSI information elements and sends them, and rebuilds those
 * elements from contracts. The composer keeps the most recently sent element of each kind. Its
 * "out of context" methods use that remembered element to decide whether an empty placeholder must
 * be sent, so callers should record real values through the Create methods. Both descriptors are
 * single shared instances, and the RSSI descriptor also defines the dBm scale and its coloured
 * bands.
 */
using System.Collections.Generic;
using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.DescriptorBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Declares the two element identities this composer produces, matching the two element types
    /// it creates below.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaScannedSpectrumFrequency)]
    [ComposesInformationElement(InformationElementIdentity.CdmaScannedSpectrumRssi)]
    public abstract class CdmaScannedSpectrumComposer : Composer
    {
        /// <param name="utcTime"></param>
        /// <param name="value"></param>
        protected void CreateFrequency(UtcTime utcTime, IEnumerable<Frequency> value)
        {
            // The element is stored before it is sent so that a later CreateFrequencyOutOfContext
            // call can see it and skip sending a placeholder.
            LatestCdmaScannedSpectrumFrequency = new CdmaScannedSpectrumFrequency(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaScannedSpectrumFrequency);
        }

        /// <param name="utcTime"></param>
        protected void CreateFrequencyOutOfContext(UtcTime utcTime)
        {
            // A placeholder is sent only if nothing has been sent yet (null) or the latest element
            // is no longer in context. A valid in-context frequency element is therefore never
            // overwritten, and repeated calls send at most one placeholder.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaScannedSpectrumFrequency) == false)
            {
                // The two-argument constructor carries no frequency values, which marks this
                // element as the empty out-of-context one.
                LatestCdmaScannedSpectrumFrequency = new CdmaScannedSpectrumFrequency(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaScannedSpectrumFrequency);
            }
        }

        /// <summary>
        /// Only the Create methods in this class can set this property, and it is shared state that
        /// both frequency methods read and write.
        /// </summary>
        protected CdmaScannedSpectrumFrequency LatestCdmaScannedSpectrumFrequency { get; private set; }

        /// <param name="utcTime"></param>
        /// <param name="value"></param>
        protected void CreateRssi(UtcTime utcTime, IEnumerable<ReceivedSignalStrength> value)
        {
            LatestCdmaScannedSpectrumRssi = new CdmaScannedSpectrumRssi(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaScannedSpectrumRssi);
        }

        /// <param name="utcTime"></param>
        protected void CreateRssiOutOfContext(UtcTime utcTime)
        {
            // Applies the same null-or-out-of-context rule as the frequency path, but checks only
            // the RSSI element.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaScannedSpectrumRssi) == false)
            {
                LatestCdmaScannedSpectrumRssi = new CdmaScannedSpectrumRssi(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaScannedSpectrumRssi);
            }
        }

        /// <summary>
        /// This is tracked separately from the frequency element, so each kind decides on its own
        /// placeholders.
        /// </summary>
        protected CdmaScannedSpectrumRssi LatestCdmaScannedSpectrumRssi { get; private set; }
    }



    [Domain.Refinement.Description(InformationElementIdentity.CdmaScannedSpectrumFrequency)]
    [MeasurementCategory(MeasurementCategory.Mobile)]
    [MultiplePropertyAccessor(PropertyAccessorType.Spectrum, InformationElementDimensionIdentity.CdmaScannedSpectrumFrequency)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class CdmaScannedSpectrumFrequencyDescriptor : CdmaFrequencyDescriptorBase
    {
        /// <summary>
        /// The single shared instance, created when the type is initialised.
        /// </summary>
        static readonly CdmaScannedSpectrumFrequencyDescriptor OneAndOnlyInstance = new CdmaScannedSpectrumFrequencyDescriptor();

        public static CdmaScannedSpectrumFrequencyDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <param name="contract"></param>
        /// <returns></returns>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Casting through object allows the conversion to compile. At run time it throws
            // InvalidCastException if the contract is not an InformationElementContract of
            // double?[].
            return new CdmaScannedSpectrumFrequency((InformationElementContract<double?[]>)(object)contract);
        }
    }



    [Domain.Refinement.Description(InformationElementIdentity.CdmaScannedSpectrumRssi)]
    [MeasurementCategory(MeasurementCategory.Mobile)]
    [RadioTechnology(RadioTechnology.CodeDivisionMultipleAccess)]
    [MultiplePropertyAccessor(PropertyAccessorType.Spectrum, InformationElementDimensionIdentity.CdmaScannedSpectrumFrequency)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class CdmaScannedSpectrumRssiDescriptor : ConcreteInformationElementDescriptor<double>
    {
        static readonly CdmaScannedSpectrumRssiDescriptor OneAndOnlyInstance = new CdmaScannedSpectrumRssiDescriptor();

        public static CdmaScannedSpectrumRssiDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <param name="contract"></param>
        /// <returns></returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Uses the same cast through object as the frequency descriptor, so a contract of any
            // other generic type fails here.
            return new CdmaScannedSpectrumRssi((InformationElementContract<double?[]>)(object)contract);
        }

        protected override void OnAddUnits()
        {
            // RSSI is expressed in dBm and limited to -120 through -30.
            Add(Unit.Dbm, -120, -30, UnitOptions.Val);
        }

        /// <param name="unitDescriptor"></param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-120, -30);
            // The three bands split the full -120 to -30 range at -100 and -85. For example, -90
            // dBm lies in the yellow band and -70 dBm in the green band.
            unitDescriptor.ValueRange.AddSubRange(-120, -100, "", System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100, -85, "", System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85, -30, "", System.Windows.Media.Colors.Green);
        }
    }
}
