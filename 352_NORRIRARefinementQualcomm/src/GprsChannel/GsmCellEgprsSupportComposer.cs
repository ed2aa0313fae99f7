/*
 * Qualcomm producer for GSM cell EGPRS support with no message handling of its own. Activation
 * returns the inherited BaseComposerTask unchanged, and the default factory builds a fresh
 * instance of this subclass.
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

    public class GsmCellEgprsSupportComposer : NORRIRA.Refinement.Shared.GsmCellEgprsSupportComposer
    {
        #region Methods

        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmCellEgprsSupportComposer();
        }

        #endregion
    }
}
