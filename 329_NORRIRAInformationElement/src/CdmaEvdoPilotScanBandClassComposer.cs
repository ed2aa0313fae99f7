/*
 * Base composer that turns band-class lists into CdmaEvdoPilotScanBandClass elements, sends them
 * and keeps the last one sent so it can suppress repeats. A subclass calls CreateIfChanged with
 * each new list and CreateOutOfContext when no value is available; both read and replace
 * LatestCdmaEvdoPilotScanBandClass.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.CdmaScanning;

    [ComposesInformationElement(InformationElementIdentity.CdmaEvdoPilotScanBandClass)]
    public abstract class CdmaEvdoPilotScanBandClassComposer : Composer
    {
        protected CdmaEvdoPilotScanBandClass LatestCdmaEvdoPilotScanBandClass { get; private set; }

        protected void CreateIfChanged(UtcTime utcTime, ReadOnlyCollection<CdmaBandClass?> value)
        {
            // Sends when no in-context element exists yet, or when the entry-by-entry comparison
            // of the old and new nullable lists is nonzero; an equal list sends nothing.
            if (!InformationElement.IsNotNullAndInContext(this.LatestCdmaEvdoPilotScanBandClass) || ListComparer.CompareEnumerablesOfNullableValueTypes(this.LatestCdmaEvdoPilotScanBandClass.Value, value) != 0)
            {
                this.LatestCdmaEvdoPilotScanBandClass = new CdmaEvdoPilotScanBandClass(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestCdmaEvdoPilotScanBandClass);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Fires only after an in-context element, so repeated calls send at most one
            // out-of-context element until a value is created again.
            if (InformationElement.IsNotNullAndInContext(this.LatestCdmaEvdoPilotScanBandClass))
            {
                this.LatestCdmaEvdoPilotScanBandClass = new CdmaEvdoPilotScanBandClass(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaEvdoPilotScanBandClass);
            }
        }
    }
}
