/*
 * Turns decoded lists of inter-frequency downlink EARFCNs into information elements and sends one
 * only when something changes. Derived composers call CreateIfChanged with each list and
 * CreateOutOfContext when the value stops applying. LatestEpsCellDownlinkEarfcnInterFrequency
 * always holds the last element sent.
 */
namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using System.ComponentModel;
	using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;
	using System.Diagnostics.CodeAnalysis;

	using NORRIRA.Business;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;
	using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.E_UTRA_Downlink_EARFCN_Inter_Frequency)]
	public abstract class EpsCellDownlinkEarfcnInterFrequencyComposer:Composer
	{
        /// <summary>
        /// Sends at most one out-of-context element per in-context period. Once the stored element
        /// is out of context, or before anything has been sent, further calls do nothing.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestEpsCellDownlinkEarfcnInterFrequency != null && this.LatestEpsCellDownlinkEarfcnInterFrequency.InContext)
            {
                // The two-argument constructor builds the element without a value.
                this.LatestEpsCellDownlinkEarfcnInterFrequency = new EpsCellDownlinkEarfcnInterFrequency(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsCellDownlinkEarfcnInterFrequency);
            }
        }

        /// <summary>
        /// Sends when nothing has been sent yet, when the last element is out of context, or when
        /// the lists compare unequal. For example, a stored {100, 200} followed by {100, 200} sends
        /// nothing, while {100, 300} sends a new element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<Earfcn> value)
        {
            // The null and InContext tests short-circuit first, so Value is only compared on an
            // in-context element.
            if (this.LatestEpsCellDownlinkEarfcnInterFrequency == null || !this.LatestEpsCellDownlinkEarfcnInterFrequency.InContext || ListComparer.CompareEnumerables(this.LatestEpsCellDownlinkEarfcnInterFrequency.Value, value) != 0)
            {
                this.Create(utcTime, value);
            }
        }

        protected EpsCellDownlinkEarfcnInterFrequency LatestEpsCellDownlinkEarfcnInterFrequency { get; private set; }

        private void Create(UtcTime utcTime, IEnumerable<Earfcn> value)
        {
            // The element is stored before it is sent, so the next CreateIfChanged compares
            // against exactly this list.
            this.LatestEpsCellDownlinkEarfcnInterFrequency = new EpsCellDownlinkEarfcnInterFrequency(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsCellDownlinkEarfcnInterFrequency);
        }
	}	

	[Description(InformationElementIdentity.E_UTRA_Downlink_EARFCN_Inter_Frequency)]
	[Group(GroupCategory.NetworkParameter)]
	[MeasurementCategory(MeasurementCategory.NetworkParameter)]
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.LTEInformationElement)]
	[MultiplePropertyAccessor(PropertyAccessorType.IndexedItemProperty, InformationElementDimensionIdentity.LTE_INTER_FREQUENCY_ITERATION)]
	[RadioTechnology(RadioTechnology.LTE)]
	public sealed partial class EpsCellDownlinkEarfcnInterFrequencyDescriptor : ConcreteInformationElementDescriptor<int>
	{
		/// <summary>
		/// Created once during type initialization and returned by Instance on every call.
		/// </summary>
		private static readonly EpsCellDownlinkEarfcnInterFrequencyDescriptor OneAndOnlyInstance = new EpsCellDownlinkEarfcnInterFrequencyDescriptor();

		public static EpsCellDownlinkEarfcnInterFrequencyDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}
	}
}
