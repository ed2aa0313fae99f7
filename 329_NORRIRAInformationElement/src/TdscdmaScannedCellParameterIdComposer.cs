/*
 * Builds cell parameter ID elements for subclasses and sends them, while remembering the last one
 * sent. CreateOutOfContext compares against that remembered element.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.TdscdmaScannedCellParameterId)]
    public abstract class TdscdmaScannedCellParameterIdComposer : Composer
    {
        protected void Create(UtcTime utcTime, System.Collections.Generic.IDictionary<int, int> value)
        {
            // The stored element has to be updated before Send, because CreateOutOfContext relies
            // on it.
            LatestTdscdmaScannedCellParameterId = new TdscdmaScannedCellParameterId(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaScannedCellParameterId);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // An out-of-context element is sent only if the last element exists and was in
            // context. Repeated calls therefore send at most one marker in a row, and nothing is
            // sent before the first Create.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestTdscdmaScannedCellParameterId))
            {
                LatestTdscdmaScannedCellParameterId = new TdscdmaScannedCellParameterId(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaScannedCellParameterId);
            }
        }

        protected TdscdmaScannedCellParameterId LatestTdscdmaScannedCellParameterId { get; private set; }
    }
}
