/*
 * Base for composers that emit the serving-cell name and distance elements, built on a base that
 * receives the cell file handler and position manager. Each element has a cached latest instance.
 * The IfChanged methods send a new element only when nothing in context is cached or the value
 * differs. The OutOfContext methods send a value-less element only while the cached one is still
 * in context. Derived classes call these methods, and only these methods replace the caches.
 */
using System;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Domain.CellFileHandler;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.ComposerBaseClasses;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    // ReSharper disable InconsistentNaming
    [ComposesInformationElement(InformationElementIdentity.UtranServingCellName)]
    [ComposesInformationElement(InformationElementIdentity.UtranServingCellDistance)]
    // ReSharper restore InconsistentNaming
    public abstract class UtranServingCellNameAndDistanceComposer : CellNameAndDistanceComposerBase
    {
        /// <summary>
        /// Last name and distance elements sent; null until the first send, and used to suppress
        /// repeats.
        /// </summary>
        private UtranServingCellName _latestUtranServingCellName;
        private UtranServingCellDistance _latestUtranServingCellDistance;

        protected UtranServingCellNameAndDistanceComposer(ICellFileHandler cellFileHandler, IPositionManager positionManager)
            : base(cellFileHandler, positionManager)
        { }

        protected void CreateUtranServingCellNameIfChanged(UtcTime utcTime, string value)
        {
            // A null or out-of-context cache skips the comparison, so the value is always sent.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestUtranServingCellName))
            {
                // Ordinal comparison is case-sensitive, so "Cell A" followed by "cell a" counts as
                // a change and is sent.
                if (LatestUtranServingCellName.Value.Equals(value, StringComparison.Ordinal))
                {
                    return;
                }
            }

            // The cache is replaced before Send, so the next call compares against this value.
            LatestUtranServingCellName = new UtranServingCellName(utcTime, ProviderInstanceIdentity, value);

            Send(LatestUtranServingCellName);
        }

        protected void CreateUtranServingCellNameOutOfContext(UtcTime utcTime)
        {
            // No element is sent when nothing was cached or the cached name is already out of
            // context.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestUtranServingCellName))
            {
                LatestUtranServingCellName = new UtranServingCellName(utcTime, ProviderInstanceIdentity);
                Send(LatestUtranServingCellName);
            }
        }

        protected void CreateUtranServingCellDistanceIfChanged(UtcTime utcTime, Distance value)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestUtranServingCellDistance))
            {
                // Suppression depends on Distance's own Equals; an equal distance is dropped and
                // not resent.
                if (LatestUtranServingCellDistance.Value.Equals(value))
                {
                    return;
                }
            }

            LatestUtranServingCellDistance = new UtranServingCellDistance(utcTime, ProviderInstanceIdentity, value);

            Send(LatestUtranServingCellDistance);
        }

        protected void CreateUtranServingCellDistanceOutOfContext(UtcTime utcTime)
        {
            // Mirrors the name case: a value-less distance is sent only while the cached one is in
            // context.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestUtranServingCellDistance))
            {
                LatestUtranServingCellDistance = new UtranServingCellDistance(utcTime, ProviderInstanceIdentity);
                Send(LatestUtranServingCellDistance);
            }
        }

        protected UtranServingCellName LatestUtranServingCellName
        {
            get { return _latestUtranServingCellName; }
            private set { _latestUtranServingCellName = value; }
        }

        protected UtranServingCellDistance LatestUtranServingCellDistance
        {
            get { return _latestUtranServingCellDistance; }
            private set { _latestUtranServingCellDistance = value; }
        }
    }
}
