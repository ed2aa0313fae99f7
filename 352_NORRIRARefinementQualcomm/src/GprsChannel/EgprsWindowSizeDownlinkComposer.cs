/*
 * Qualcomm producer for the EGPRS downlink window size with no message handling of its own.
 * OnActivate returns the inherited BaseComposerTask as is, and OnCreateDefault builds a new
 * instance of this subclass, so any values come from the base task.
 */
using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Qualcomm.GprsChannel
{
    #region Attribute definitions

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]

    #endregion

    public class EgprsWindowSizeDownlinkComposer : NORRIRA.Refinement.Shared.EgprsWindowSizeDownlinkComposer
    {
        #region Methods

        /// <inheritdoc />
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new EgprsWindowSizeDownlinkComposer();
        }

        #endregion
    }
}
