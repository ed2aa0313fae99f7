using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Base composer for EPS PDSCH modulation information elements.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsPdschModulation)]
    public abstract class EpsPdschModulationComposer : Composer
    {
        /// <summary>
        /// Gets or sets the latest created <see cref="EpsPdschModulation"/> value.
        /// </summary>
        /// <value>The latest created <see cref="EpsPdschModulation"/> value.</value>
        protected EpsPdschModulation LatestEpsPdschModulation { get; private set; }

        /// <summary>
        /// Creates the out of context.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The latest element is read once into a local so the null check and the InContext
            // check test the same instance.
            var latestEpsPdschModulation = LatestEpsPdschModulation;

            // Send out of context information element if the provider is not already in an offline state.
            if (null != latestEpsPdschModulation && latestEpsPdschModulation.InContext)
            {
                // Built without a value, this is the out-of-context element. Nothing is sent
                // before the first Create, because a null latest element fails the check above.
                var current = new EpsPdschModulation(utcTime, ProviderInstanceIdentity);
                LatestEpsPdschModulation = current;

                Send(current);
            }
        }

        /// <summary>
        /// Creates an EPS PDSCH modulation value.
        /// </summary>
        /// <param name="utcTime">The time of reception.</param>
        /// <param name="firstTransportBlockModulation">The first transport block modulation value.</param>
        /// <param name="secondTransportBlockModulation">The second transport block modulation value.</param>
        protected void CreateIfChanged(UtcTime utcTime, EpsModulationValue firstTransportBlockModulation, EpsModulationValue secondTransportBlockModulation)
        {
            // If modulation value is None, send an out of context event
            if (firstTransportBlockModulation == EpsModulationValue.None && secondTransportBlockModulation == EpsModulationValue.None)
            {
                // Send OOC if modulation value is missing
                CreateOutOfContext(utcTime);
                // Without this return, a None/None pair would be built and sent as an ordinary
                // modulation value.
                return;
            }

            var latestEpsPdschModulation = LatestEpsPdschModulation;           
            // A value is skipped only when it repeats the latest in-context element, so the first
            // value after out of context is always sent. When the stored value holds one entry,
            // the new second block matches only if it is None.
            if (null != latestEpsPdschModulation
                && latestEpsPdschModulation.InContext              
                && latestEpsPdschModulation.ModulationValue[0].CompareTo(firstTransportBlockModulation) == 0
                && (latestEpsPdschModulation.ModulationValue.Count <= 1
                    ? secondTransportBlockModulation == EpsModulationValue.None
                    : latestEpsPdschModulation.ModulationValue[1].CompareTo(secondTransportBlockModulation) == 0))
            {
                // Return if the events are the same.
                return;
            }

            // Also reached when only one of the two blocks is None.
            Create(utcTime, firstTransportBlockModulation, secondTransportBlockModulation);
        }

        /// <summary>
        /// Creates a <see cref="EpsPdschModulation"/>.
        /// </summary>
        /// <param name="utcTime">The time of generation.</param>
        /// <param name="firstTransportBlockModulation">The first transport block modulation value.</param>
        /// <param name="secondTransportBlockModulation">The second transport block modulation value.</param>
        private void Create(UtcTime utcTime, EpsModulationValue firstTransportBlockModulation, EpsModulationValue secondTransportBlockModulation)
        {
            var value = EpsPdschModulation.BuildValue(firstTransportBlockModulation, secondTransportBlockModulation);

            var current = new EpsPdschModulation(utcTime, ProviderInstanceIdentity, value);
            LatestEpsPdschModulation = current;

            Send(current);
        }
    }
}
