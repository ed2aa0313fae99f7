/*
 * Emits CdmaAccessInitialPowerOffset elements for a derived composer, skipping repeats of an
 * unchanged in-context value. The private field caches the last element sent. Every send, whether
 * valued or out of context, goes through that cache first, so each comparison uses the latest
 * emitted element.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaAccessInitialPowerOffset)]
    public abstract class CdmaAccessInitialPowerOffsetComposer : Composer
    {
        /// <summary>
        /// Holds the encapsulated instances of <see cref="CdmaAccessInitialPowerOffset"/>.
        /// </summary>
        private CdmaAccessInitialPowerOffset latestCdmaAccessInitialPowerOffset;

        /// <summary>
        /// Both CreateIfChanged and this method depend on the cache being updated before Send.
        /// </summary>
        private void Create(UtcTime utcTime, byte value)
        {
            LatestCdmaAccessInitialPowerOffset = new CdmaAccessInitialPowerOffset(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaAccessInitialPowerOffset);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // No out-of-context element is sent unless an in-context element was sent before it.
            if ((LatestCdmaAccessInitialPowerOffset != null) && LatestCdmaAccessInitialPowerOffset.InContext)
            {
                LatestCdmaAccessInitialPowerOffset = new CdmaAccessInitialPowerOffset(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaAccessInitialPowerOffset);
            }
        }

        /// <summary>
        /// Gets the latest information element <see cref="LatestCdmaAccessInitialPowerOffset"/>.
        /// </summary>
        protected CdmaAccessInitialPowerOffset LatestCdmaAccessInitialPowerOffset
        {
            get { return latestCdmaAccessInitialPowerOffset; }
            private set { latestCdmaAccessInitialPowerOffset = value; }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // A new element is built when nothing is cached, when the cached element is out of
            // context, or when the byte values differ. Thus 7 then 7 sends once, and 7 then 9
            // sends twice.
            if ((LatestCdmaAccessInitialPowerOffset == null) || !LatestCdmaAccessInitialPowerOffset.InContext
                || (LatestCdmaAccessInitialPowerOffset.Value.CompareTo(value) != 0))
            {
                Create(utcTime, value);
            }
        }
    }
}
