/*
 * Publishes a double-valued minimum level element when it changes, and an element built without a
 * value when the latest one is in context. The last sent element is kept in
 * LatestEpsCellQRxLevMin.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsCellQRxLevMin)]
    public abstract class EpsCellQRxLevMinComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime) { if (LatestEpsCellQRxLevMin != null && LatestEpsCellQRxLevMin.InContext == true) { LatestEpsCellQRxLevMin = new EpsCellQRxLevMin(utcTime, ProviderInstanceIdentity); Send(LatestEpsCellQRxLevMin); } }
    
        /// <summary>
        /// double.CompareTo treats NaN as equal to NaN, so repeated NaN input sends nothing, while
        /// -118 after -120 sends a new element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, double value) { if (LatestEpsCellQRxLevMin == null || !LatestEpsCellQRxLevMin.InContext || LatestEpsCellQRxLevMin.Value.CompareTo(value) != 0) { LatestEpsCellQRxLevMin = new EpsCellQRxLevMin(utcTime, ProviderInstanceIdentity, value); Send(LatestEpsCellQRxLevMin); } }
    
        protected EpsCellQRxLevMin LatestEpsCellQRxLevMin { get; private set; }
    }
}
