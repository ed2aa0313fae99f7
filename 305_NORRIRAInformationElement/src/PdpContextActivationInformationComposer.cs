/*
 * Declares the descriptor for the PDP context activation time event and an abstract composer that
 * raises both activation time and activation failure events. The descriptor is a singleton that
 * turns an EventContract<double?> back into a PdpContextActivationTime. A composer subclass calls
 * one of its two Create methods with a time and a duration. Each method attaches the composer's
 * provider identity and sends the event.
 */
#region Using Directives

using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

#endregion

namespace NORRIRA.InformationElement
{
    #region IEDescriptors

    [DescriptionAttribute(114767),
     ContractType(typeof(EventContract<double?>)),
     SinglePropertyAccessor(int.MaxValue, "PdpContextActivationTime", PropertyAccessorType.Value),
     MeasurementCategoryAttribute(MeasurementCategory.GPRS),
     MiscCategoryAttribute(MiscCategory.Data)]
    public sealed partial class PdpContextActivationTimeDescriptor : EventDescriptor<NotApplicable>
    {
        private const String InformationElementName = "PdpContextActivationTime";

        /// <summary>
        /// Assigned in the static constructor, so it exists before Instance is first read.
        /// </summary>
        private static readonly PdpContextActivationTimeDescriptor MInstance;

        static PdpContextActivationTimeDescriptor()
        {
            MInstance = new PdpContextActivationTimeDescriptor();
        }

        public static PdpContextActivationTimeDescriptor Instance { get { return MInstance; } }

        #region EventDescriptor members

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Any other contract type throws InvalidCastException at this cast.
            return new PdpContextActivationTime((EventContract<double?>)contract);
        }

        #endregion
    }

    #endregion

    #region Composers

    /// <summary>
    /// The two numbers match the DescriptionAttribute values of the failure descriptor and the time
    /// descriptor, one for each Create method below.
    /// </summary>
    [ComposesInformationElementAttribute(114768)]
    [ComposesInformationElementAttribute(114767)]
    public abstract class PdpContextActivationInformationComposer : NORRIRA.Refinement.Composer.Composer
    {
        protected void CreatePdpContextActivationTime(UtcTime utcTime, Duration value)
        {
            this.Send(new PdpContextActivationTime(utcTime, this.ProviderInstanceIdentity, value));
        }

        protected void CreatePdpContextActivationFailure(UtcTime utcTime, Duration value)
        {
            this.Send(new PdpContextActivationFailure(utcTime, this.ProviderInstanceIdentity, value));
        }
    }

    #endregion
}
