/*
 * Composes two LTE scanning elements keyed by int, cell name and cell distance, and keeps the last
 * sent element of each independently. Each IfNotEmptyIfChanged method sends a new element only
 * when the input has entries and differs from the last in-context element. Null or empty input
 * goes to the matching out-of-context method, which sends one valueless element after an
 * in-context one. The cell file handler and position manager are only passed on to the base class.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;

    using NORRIRA.Business.Positioning;
    using NORRIRA.Core.Utilities;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.CellFileHandler;
    using NORRIRA.Domain.Components;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.ComposerBaseClasses;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.EpsScannedCellName)]
    [ComposesInformationElement(InformationElementIdentity.EpsScannedCellDistance)]
    public abstract class EpsScannedCellNameAndDistanceComposer : CellNameAndDistanceComposerBase
    {
        /// <summary>
        /// Last name element sent, or null before the first send. It is compared with new input to
        /// suppress repeats.
        /// </summary>
        private EpsScannedCellName latestEpsScannedCellName;
        private EpsScannedCellDistance latestEpsScannedCellDistance;
        protected EpsScannedCellNameAndDistanceComposer(ICellFileHandler cellFileHandler, IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        {
        }
        protected EpsScannedCellName LatestEpsScannedCellName
        {
            get { return this.latestEpsScannedCellName; }
            private set { this.latestEpsScannedCellName = value; }
        }
        protected void CreateEpsScannedCellNameIfNotEmptyIfChanged(UtcTime utcTime, IDictionary<int, string> value)
        {
            if ((value != null) && (0 < value.Count))
            {                
                // Example: if the last sent element is in context with {1:"A"} and the input is
                // {1:"A"}, nothing is sent. If the last element is out of context, equal content
                // is sent again because the first test fails.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsScannedCellName) && DictionaryComparer.ReadOnlyDictionaryEqual(this.LatestEpsScannedCellName.Value, value.AsReadOnly()))
                {
                    return;
                }
                this.LatestEpsScannedCellName = new EpsScannedCellName(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsScannedCellName);
            }
            else
            {
                // Null or empty input is treated as the name no longer being known.
                this.CreateEpsScannedCellNameOutOfContext(utcTime);
            }
        }
        protected void CreateEpsScannedCellNameOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing was sent yet or the last element is already out of context, so
            // consecutive calls do not repeat the valueless element.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsScannedCellName))
            {
                this.LatestEpsScannedCellName = new EpsScannedCellName(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsScannedCellName);
            }
        }
        protected EpsScannedCellDistance LatestEpsScannedCellDistance
        {
            get { return this.latestEpsScannedCellDistance; }
            private set { this.latestEpsScannedCellDistance = value; }
        }
        protected void CreateEpsScannedCellDistanceIfNotEmptyIfChanged(UtcTime utcTime, IDictionary<int, Distance> value)
        {            
            if ((value != null) && (0 < value.Count))
            {                
                // Same duplicate rule as for names. The input is wrapped read-only only for the
                // comparison, and the dictionary itself is passed to the new element.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsScannedCellDistance) && DictionaryComparer.ReadOnlyDictionaryEqual(this.LatestEpsScannedCellDistance.Value, value.AsReadOnly()))
                {
                    return;
                }
                this.LatestEpsScannedCellDistance = new EpsScannedCellDistance(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsScannedCellDistance);
            }
            else
            {
                // Null or empty input is treated as the distance no longer being known.
                this.CreateEpsScannedCellDistanceOutOfContext(utcTime);
            }
        }
        protected void CreateEpsScannedCellDistanceOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing was sent yet or the last element is already out of context, so
            // consecutive calls do not repeat the valueless element.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsScannedCellDistance))
            {
                this.LatestEpsScannedCellDistance = new EpsScannedCellDistance(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsScannedCellDistance);
            }
        }
    }
}
