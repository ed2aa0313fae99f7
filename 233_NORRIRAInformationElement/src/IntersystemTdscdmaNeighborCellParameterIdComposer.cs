/*
 * Builds and sends cell parameter ID elements from byte lists, and remembers the last one sent so
 * unchanged data is not sent again. Derived composers call CreateIfChanged with new bytes, or
 * CreateOutOfContext when the data stops applying. Both store the element in
 * LatestIntersystemTdscdmaNeighborCellParameterId before calling Send.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.IntersystemTdscdmaNeighborCellParameterId)]
    public abstract class IntersystemTdscdmaNeighborCellParameterIdComposer : Composer
    {
        /// <summary>
        /// Creates an information element that is marked as out of context.
        /// Only this composer or derived classes can create out of context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends only if the last element is in context, so repeated calls send once and a
            // composer that has sent nothing sends nothing.
            if (LatestIntersystemTdscdmaNeighborCellParameterId != null &&
                LatestIntersystemTdscdmaNeighborCellParameterId.InContext)
            {
                LatestIntersystemTdscdmaNeighborCellParameterId = new IntersystemTdscdmaNeighborCellParameterId(utcTime, ProviderInstanceIdentity);
                Send(LatestIntersystemTdscdmaNeighborCellParameterId);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyList<byte> value)
        {
            // A byte list equal to an in-context previous element is dropped; anything else goes
            // to Create.
            if (LatestIntersystemTdscdmaNeighborCellParameterId == null ||
                LatestIntersystemTdscdmaNeighborCellParameterId.InContext == false ||
                ListComparer.CompareEnumerables(LatestIntersystemTdscdmaNeighborCellParameterId.Value, value) != 0)
                    Create(utcTime, value);
        }


        // ReSharper disable once MemberCanBePrivate.Global
        protected IntersystemTdscdmaNeighborCellParameterId LatestIntersystemTdscdmaNeighborCellParameterId { get; private set; }

        private void Create(UtcTime utcTime, IReadOnlyList<byte> value)
        {
            if (IsAnyElementValid(value))
            {
                LatestIntersystemTdscdmaNeighborCellParameterId = new IntersystemTdscdmaNeighborCellParameterId(utcTime, ProviderInstanceIdentity, value);
                Send(LatestIntersystemTdscdmaNeighborCellParameterId);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        private static bool IsAnyElementValid(IEnumerable<byte> value)
        {
            // A byte is valid when it is 0 to 127. For example, {200, 255} goes out of context,
            // while {200, 5} is sent whole, 200 included. An empty list counts as invalid.
            return value.Any(b => b <= 127);
        }
    }
}
