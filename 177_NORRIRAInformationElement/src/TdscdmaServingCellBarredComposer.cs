/*
 * Keeps the last TdscdmaServingCellBarred element sent and sends a new one when the
 * CellBarredBehavior differs, no element was sent yet, or context is lost. On leaving context it
 * sends an element without a value.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaServingCellBarred)]
    public abstract class TdscdmaServingCellBarredComposer : Composer
    {
        protected void CreateIfChanged(UtcTime utcTime, CellBarredBehavior value)
        {
            // The check is a plain enum equality: with Barred stored in context, an input of
            // NotBarred sends a new element and Barred again does nothing.
            if (LatestTdscdmaServingCellBarred == null || !LatestTdscdmaServingCellBarred.InContext || LatestTdscdmaServingCellBarred.Value != (CellBarredBehavior)value)
            {
                LatestTdscdmaServingCellBarred = new TdscdmaServingCellBarred(utcTime, ProviderInstanceIdentity, value);
                Send(LatestTdscdmaServingCellBarred);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Acts only when the last element exists and is in context.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestTdscdmaServingCellBarred))
            {
                LatestTdscdmaServingCellBarred = new TdscdmaServingCellBarred(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaServingCellBarred);
            }
        }

        protected TdscdmaServingCellBarred LatestTdscdmaServingCellBarred { get; private set; }
    }
}
