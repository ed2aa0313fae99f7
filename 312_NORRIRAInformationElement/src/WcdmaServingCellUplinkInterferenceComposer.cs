/*
 * Base for composers that publish serving-cell uplink interference. Subclasses call Create with
 * each new short value and CreateOutOfContext when it stops applying. Each element sent is
 * recorded in LatestWcdmaServingCellUplinkInterference, which CreateOutOfContext checks first.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaServingCellUplinkInterference)]
    public abstract class WcdmaServingCellUplinkInterferenceComposer : Composer
    {
        protected void Create(UtcTime utcTime, short value)
        {
            LatestWcdmaServingCellUplinkInterference = new WcdmaServingCellUplinkInterference(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaServingCellUplinkInterference);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing goes out while the record is null, before any Create, or when the last
            // element fails the in-context check.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingCellUplinkInterference))
            {
                LatestWcdmaServingCellUplinkInterference = new WcdmaServingCellUplinkInterference(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaServingCellUplinkInterference);
            }
        }

        protected WcdmaServingCellUplinkInterference LatestWcdmaServingCellUplinkInterference { get; private set; }
    }
}
