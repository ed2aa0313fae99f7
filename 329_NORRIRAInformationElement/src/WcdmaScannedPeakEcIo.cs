/*
 * Collects peak Ec/Io values for scanned WCDMA pilots and publishes them as one information
 * element keyed by a single integer. A derived composer is expected to call Reset, then AddValue
 * once per measured pilot, then CreateInformationElement. The descriptor turns each (UARFCN index,
 * pilot index) pair into the dictionary key. An empty collection produces an out-of-context
 * element instead of an empty one, and only if the previous element was in context.
 */
using System;
using System.Collections.Generic;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaScannedPeakEcIo : InformationElement<WcdmaScannedPeakEcIo, IDictionary<int, EcIo>>
    {
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && Value.ContainsKey(key);
        }

        public override double? ToDouble(int key, Unit unit)
        {
            // Conversion to the requested unit is done by the EcIo value itself; invalid keys give
            // null.
            return (IsValid(key, unit) ? Value[key].ToDouble(unit) : null);
        }

        public override string ToString(int key, Unit unit)
        {
            return (!IsValid(key, unit) ? string.Empty : Value[key].ToString(unit));
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedPeakEcIo)]
    public abstract class WcdmaScannedPeakEcIoComposer : Composer
    {
        protected WcdmaScannedPeakEcIoComposer()
        {
            m_workingContainer = new Dictionary<int, EcIo>();
        }

        protected void Reset()
        {
            // Clears values left from the previous scan so stale pilots don't carry into the next
            // element.
            m_workingContainer.Clear();
        }

        protected void AddValue(int uarfcnIndex, int pilotIndex, EcIo value)
        {
            var descriptor = WcdmaScannedPeakEcIoDescriptor.Instance;
            var multidimensionalCoordinate = new int[] { uarfcnIndex, pilotIndex };
            // Coordinates the descriptor rejects are dropped without notice; a later value for the
            // same pair overwrites the earlier one.
            if(descriptor.VerifyMultidimensionalCoordinate(multidimensionalCoordinate))
            {
                int dictionaryKey = descriptor.CalculateKeyFromMultidimensionalCoordinate(multidimensionalCoordinate);
                m_workingContainer[dictionaryKey] = value;
            }
        }

        protected void CreateInformationElement(UtcTime utcTime)
        {
            // A scan with no accepted values falls through to the out-of-context path.
            if (0 < m_workingContainer.Count)
            {
                LatestWcdmaScannedPeakEcIo = new WcdmaScannedPeakEcIo(utcTime, ProviderInstanceIdentity, m_workingContainer);
                Send(LatestWcdmaScannedPeakEcIo);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The transition is sent only once: nothing is sent when no element exists yet or the
            // last one is already out of context.
            if (null != LatestWcdmaScannedPeakEcIo && false != LatestWcdmaScannedPeakEcIo.InContext)
            {
                LatestWcdmaScannedPeakEcIo = new WcdmaScannedPeakEcIo(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedPeakEcIo);
            }
        }

        private IDictionary<int, EcIo> m_workingContainer;

        private WcdmaScannedPeakEcIo LatestWcdmaScannedPeakEcIo { get; set; }
    }
}
