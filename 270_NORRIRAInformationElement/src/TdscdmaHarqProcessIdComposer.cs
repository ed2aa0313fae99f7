/*
 * Keeps the last HARQ process id element that a derived composer sent. CreateIfChanged sends a new
 * int value only when nothing is in context or the value differs. CreateOutOfContext sends one
 * value-less element to end an in-context run. Both methods read and replace the same stored
 * element.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using Composer = NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [Composer.ComposesInformationElement(IdentityRepository.InformationElementIdentity.TdscdmaHarqProcessId)]
    public abstract class TdscdmaHarqProcessIdComposer : Refinement.Composer.Composer
    {
        private TdscdmaHarqProcessId _latestTdscdmaHarqProcessId;

        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Returning when there is no element, or the last one is already out of context, stops
            // repeated calls from sending more value-less elements.
            if (LatestTdscdmaHarqProcessId == null || !LatestTdscdmaHarqProcessId.InContext) return;

            LatestTdscdmaHarqProcessId = new TdscdmaHarqProcessId(utcTime, ProviderInstanceIdentity);
            Send(LatestTdscdmaHarqProcessId);
        }

        protected void CreateIfChanged(DataModel.UtcTime utcTime, int value)
        {
            // Example: if the last element is in context with 5, a call with 5 sends nothing,
            // while a call with 7 builds and sends a new element.
            if ((LatestTdscdmaHarqProcessId == null || !LatestTdscdmaHarqProcessId.InContext) || (LatestTdscdmaHarqProcessId.Value != value))
            {
                // The element stored here is what later calls to both methods compare against.
                LatestTdscdmaHarqProcessId = new TdscdmaHarqProcessId(utcTime, ProviderInstanceIdentity, value);
                Send(LatestTdscdmaHarqProcessId);
            }
        }

        protected TdscdmaHarqProcessId LatestTdscdmaHarqProcessId
        {
            get { return _latestTdscdmaHarqProcessId; }
            // The setter is private, so only this class's two methods replace the element; derived
            // classes can only read it.
            private set { _latestTdscdmaHarqProcessId = value; }
        }
    }
}
