/*
 * Holds per-antenna received signal code power values for monitored neighbours, keyed by an
 * integer computed from a (neighbour, antenna) coordinate, together with the composer that builds
 * and sends them. Create puts the antenna 0 list and then the antenna 1 list into one dictionary,
 * wraps it in a new element, remembers that element and sends it. CreateOutOfContext sends an
 * element without values only when the remembered one is non-null and in context, so repeated
 * calls send at most one. NeighborSetCount reads keys back through a descriptor's coordinate
 * mapping.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaMonitoredNeighborCpichRscpPerAntenna : InformationElementIReadOnlyDictionaryReceivedSignalCodePower<WcdmaMonitoredNeighborCpichRscpPerAntenna>
    {
        /// <summary>
        /// Walks neighbours 1 to 32 in order and stops at the first one where neither antenna's key
        /// passes IsKeyValid, so a gap hides every later neighbour. With valid keys at neighbours
        /// 1, 2 and 4, the result is 2. The result is always between 0 and 32.
        /// </summary>
        public int NeighborSetCount
        {
            get
            {
                int count = 0;

                for (int i = 0; i < 32; i++)
                {
                    int values1Antenna0KeyValue;
                    int values1Antenna1KeyValue;
                    var instance = WcdmaNeighborCpichRscpPerAntennaDescriptor.Instance;
                    // The neighbour coordinate is 1-based, so loop index 0 maps to neighbour 1.
                    // The second coordinate is the antenna index, 0 or 1.
                    values1Antenna0KeyValue = instance.CalculateKeyFromMultidimensionalCoordinate(i + 1, 0);
                    values1Antenna1KeyValue = WcdmaNeighborCpichRscpPerAntennaDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(i + 1, 1);

                    if (IsKeyValid(values1Antenna0KeyValue) || IsKeyValid(values1Antenna1KeyValue))
                        count++;
                    else
                        break;
                }

                return count;
            }
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaMonitoredNeighborCpichRscpPerAntenna)]
    public abstract class WcdmaMonitoredNeighborCpichRscpPerAntennaComposer : Composer
    {
        protected void Create(UtcTime utcTime, IEnumerable<ReceivedSignalCodePower> valuesAntenna0, IEnumerable<ReceivedSignalCodePower> valuesAntenna1)
        {
            // Both antenna lists go into this one dictionary. The third argument of each helper
            // call is the antenna index for that list.
            var dictionary = new Dictionary<int, ReceivedSignalCodePower>();
            WcdmaListOfRscpPerAntennaHelper.AppendRscpValuesToDictionary(dictionary, valuesAntenna0.GetEnumerator(), 0,
                WcdmaMonitoredNeighborCpichRscpPerAntennaDescriptor.Instance);
            WcdmaListOfRscpPerAntennaHelper.AppendRscpValuesToDictionary(dictionary, valuesAntenna1.GetEnumerator(), 1,
                WcdmaMonitoredNeighborCpichRscpPerAntennaDescriptor.Instance);
            // Stored before Send so that CreateOutOfContext can later check what was sent last.
            LatestWcdmaMonitoredNeighborCpichRscpPerAntenna =
                new WcdmaMonitoredNeighborCpichRscpPerAntenna(utcTime, ProviderInstanceIdentity, dictionary);
            Send(LatestWcdmaMonitoredNeighborCpichRscpPerAntenna);
        }

        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaMonitoredNeighborCpichRscpPerAntenna))
            {
                LatestWcdmaMonitoredNeighborCpichRscpPerAntenna = new WcdmaMonitoredNeighborCpichRscpPerAntenna(utcTime,
                    ProviderInstanceIdentity);
                Send(LatestWcdmaMonitoredNeighborCpichRscpPerAntenna);
            }
        }

        /// <summary>
        /// Null until the first Create or out-of-context send. Only this composer's methods set it.
        /// </summary>
        protected WcdmaMonitoredNeighborCpichRscpPerAntenna LatestWcdmaMonitoredNeighborCpichRscpPerAntenna { get; private set; }
    }
}
