/*
 * Turns integer readings into nominal P0 elements. A new element is sent only when the value
 * differs from the remembered one or the remembered element fails the in-context check.
 * CreateOutOfContext sends an element built without a value only while the remembered one passes
 * that check.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [ComposesInformationElement(InformationElementIdentity.EpsPuschP0Nominal)]
    public abstract class EpsPuschP0NominalComposer : Composer
    {
        private EpsPuschP0Nominal latestEpsPuschP0Nominal;

        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            // The || short-circuits, so Value is read only when the check passes. For example, if
            // the latest element holds -96, a call with -96 sends nothing, and a call with -100
            // replaces it and sends.
            if (!InformationElement.IsNotNullAndInContext(LatestEpsPuschP0Nominal) || LatestEpsPuschP0Nominal.Value.CompareTo(value) != 0)
            {
                LatestEpsPuschP0Nominal = new EpsPuschP0Nominal(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsPuschP0Nominal);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestEpsPuschP0Nominal))
            {
                LatestEpsPuschP0Nominal = new EpsPuschP0Nominal(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPuschP0Nominal);
            }
        }

        protected EpsPuschP0Nominal LatestEpsPuschP0Nominal
        {
            get { return latestEpsPuschP0Nominal; }
            private set { latestEpsPuschP0Nominal = value; }
        }
    }
}
