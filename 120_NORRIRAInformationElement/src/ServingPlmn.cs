/*
 * Models the serving PLMN identity as an information element, with a composer that sends a new
 * element only when the identity changes or leaves context, and a single shared descriptor. A
 * derived composer passes each decoded identity to CreateIfChanged and calls CreateOutOfContext
 * when none applies. Both methods compare against LatestServingPlmn, the last element sent.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// An information element containing the GALSAREN and MNC of the serving PLMN.
    /// </summary>
    public sealed partial class ServingPlmn : InformationElement<ServingPlmn, PlmnIdentity>
    {
        /// <summary>
        /// Yields the identity's own text when IsValid accepts the key and unit, and an empty
        /// string otherwise.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString() : String.Empty;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.ServingPlmn)]
    public abstract class ServingPlmnComposer : Composer
    {
        protected ServingPlmn LatestServingPlmn { get; private set; }

        /// <summary>
        /// Sends when there is no in-context element yet or the identity differs by Equals. For
        /// inputs A, A, B it sends A, skips the second A, then sends B.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, PlmnIdentity value)
        {
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestServingPlmn) || !LatestServingPlmn.Value.Equals(value))
            {
                LatestServingPlmn = new ServingPlmn(utcTime, ProviderInstanceIdentity, value);
                Send(LatestServingPlmn);
            }
        }

        /// <summary>
        /// Replaces an in-context element with a valueless one and sends it. A null or already
        /// out-of-context latest element means nothing is sent, so repeated calls send once.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestServingPlmn))
            {
                LatestServingPlmn = new ServingPlmn(utcTime, ProviderInstanceIdentity);
                Send(LatestServingPlmn);
            }
        }
    }

    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Umts)]
    [RadioTechnology(RadioTechnology.Lte)]
    [RadioTechnology(RadioTechnology.TdScdma)]
    [MiscCategory(Domain.Refinement.MiscCategory.Mobility)]
    [Group(Domain.Refinement.GroupCategory.Event)]
    [Description(InformationElementIdentity.ServingPlmn)]
    [SinglePropertyAccessor(PropertyAccessorType.Key)]
    public sealed partial class ServingPlmnDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once by the static constructor and returned by Instance.
        /// </summary>
        private static readonly ServingPlmnDescriptor OneAndOnlyInstance;

        static ServingPlmnDescriptor()
        {
            OneAndOnlyInstance = new ServingPlmnDescriptor();
        }

        public static ServingPlmnDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
