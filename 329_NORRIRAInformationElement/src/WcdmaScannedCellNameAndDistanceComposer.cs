/*
 * Base for composers that publish WCDMA scanned cell names and cell distances as two separate
 * information elements. For each kind it keeps the last element sent. A new non-empty dictionary
 * is sent only when there is no in-context element yet or its content differs, so repeated
 * identical input produces no new element. A null or empty dictionary instead sends one
 * out-of-context element, and only if the previous element was still in context, so a run of empty
 * inputs yields at most one such send. Names and distances are tracked independently of each
 * other.
 */
using System.Collections.Generic;
using NORRIRA.Business.Positioning;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;
using NORRIRA.Domain.CellFileHandler;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.ComposerBaseClasses;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedCellNameNsValue)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedCellDistanceValue)]
    public abstract class WcdmaScannedCellNameAndDistanceComposer : CellNameAndDistanceComposerBase
    {
        /// <summary>
        /// Last sent element of each kind. It is null until the first send and serves as the
        /// baseline for change detection.
        /// </summary>
        private WcdmaScannedCellName latestWcdmaScannedCellName;
        private WcdmaScannedCellDistance latestWcdmaScannedCellDistance;

        protected WcdmaScannedCellNameAndDistanceComposer(ICellFileHandler cellFileHandler, IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        {
        }

        protected void CreateWcdmaScannedCellNameIfNotEmptyIfChanged(UtcTime utcTime, IDictionary<int, string> value)
        {
            // Null and empty both count as having no data. Otherwise the content is compared with
            // the last sent element: after {1: "A"} was sent, another {1: "A"} sends nothing,
            // while {1: "B"} triggers a new send.
            if (value == null || value.Count == 0)
            {
                CreateWcdmaScannedCellNameOutOfContext(utcTime);
            }
            else if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaScannedCellName) || !DictionaryComparer.ReadOnlyDictionaryEqual(latestWcdmaScannedCellName.Value, value.AsReadOnly()))
            {
                // The stored element is replaced before Send, so the next call compares against
                // what was just published.
                latestWcdmaScannedCellName = new WcdmaScannedCellName(utcTime, ProviderInstanceIdentity, value);
                Send(latestWcdmaScannedCellName);
            }
        }

        protected void CreateWcdmaScannedCellNameOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when there is no previous element or it is not in context. As a
            // result, a first call with empty input sends nothing.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaScannedCellName))
            {
                // The constructor without a value builds the element sent when the data is gone.
                // It becomes the latest, so later calls compare against it.
                latestWcdmaScannedCellName = new WcdmaScannedCellName(utcTime, ProviderInstanceIdentity);
                Send(latestWcdmaScannedCellName);
            }
        }

        /// <summary>
        /// Mirrors the cell name logic for distances using its own latest element. A change in
        /// names never forces a distance send, and a change in distances never forces a name send.
        /// </summary>
        protected void CreateWcdmaScannedCellDistanceIfNotEmptyIfChanged(UtcTime utcTime, IDictionary<int, Distance> value)
        {
            if (value == null || value.Count == 0)
            {
                CreateWcdmaScannedCellDistanceOutOfContext(utcTime);
            }
            else if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaScannedCellDistance) || !DictionaryComparer.ReadOnlyDictionaryEqual(latestWcdmaScannedCellDistance.Value, value.AsReadOnly()))
            {
                latestWcdmaScannedCellDistance = new WcdmaScannedCellDistance(utcTime, ProviderInstanceIdentity, value);
                Send(latestWcdmaScannedCellDistance);
            }
        }

        protected void CreateWcdmaScannedCellDistanceOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestWcdmaScannedCellDistance))
            {
                latestWcdmaScannedCellDistance = new WcdmaScannedCellDistance(utcTime, ProviderInstanceIdentity);
                Send(latestWcdmaScannedCellDistance);
            }
        }

        /// <summary>
        /// Derived composers read the latest sent elements through these properties, but only this
        /// class can set them.
        /// </summary>
        protected WcdmaScannedCellName LatestWcdmaScannedCellName
        {
            get { return latestWcdmaScannedCellName; }
            private set { latestWcdmaScannedCellName = value; }
        }

        protected WcdmaScannedCellDistance LatestWcdmaScannedCellDistance
        {
            get { return latestWcdmaScannedCellDistance; }
            private set { latestWcdmaScannedCellDistance = value; }
        }
    }
}
