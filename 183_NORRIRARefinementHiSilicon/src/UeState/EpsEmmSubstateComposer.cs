/*
 * Derives the EPS EMM substate from the same two HiSilicon messages that drive the EPS MM state:
 * the NAS EMM state query and its confirmation. Both receive branches come before the shared task
 * in the choice. Both handlers follow one path: decode the message, translate the UE EMM substate
 * through EmmSubstateTable.Lookup, and pass the result with the message time to CreateIfChanged.
 * Unlike the EPS MM state composer, this file has no local table and no out-of-context branch.
 * What an unknown substate produces is left entirely to the lookup.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.Refinement.HiSilicon.UeState
{
    /// <summary>
    /// Eps Emm Substate Composer for HiSilicon
    /// </summary>
    [ComposerProducerIdentity( ProducerIdentity.HiSilicon )]
    [ComposerDependency( MessageIdentity.HiSiliconLteDtCmdIdSysUeNasEmmStateQuery )]
    [ComposerDependency( MessageIdentity.HiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation )]
    public class EpsEmmSubstateComposer : NORRIRA.Refinement.Shared.EpsEmmSubstateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<HiSiliconLteDtCmdIdSysUeNasEmmStateQuery>
                (
                    msg => msg.IsMessage( MessageIdentity.HiSiliconLteDtCmdIdSysUeNasEmmStateQuery ),
                    OnHiSiliconLteDtCmdIdSysUeNasEmmStateQuery
                ),
                ComposerTaskBuilder.Receive<HiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation>
                (
                    msg => msg.IsMessage( MessageIdentity.HiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation ),
                    OnHiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation
                ),
                SharedComposerTask
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsEmmSubstateComposer();
        }

        private void OnHiSiliconLteDtCmdIdSysUeNasEmmStateQuery( HiSiliconLteDtCmdIdSysUeNasEmmStateQuery noEmmStateQuery )
        {
            // A message that fails to decode is ignored, and no substate is created for it.
            if (noEmmStateQuery.TryDecodeMessage())
            {
                CreateIfChanged( noEmmStateQuery.UtcTime, EmmSubstateTable.Lookup( noEmmStateQuery.UeEmmState.EmmSubstate ) );
            }
        }

        private void OnHiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation( HiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation noEmmStateConfirmation )
        {
            if (noEmmStateConfirmation.TryDecodeMessage())
            {
                // The confirmation exposes the same UeEmmState.EmmSubstate as the query, so both
                // messages produce substates through the identical lookup.
                CreateIfChanged( noEmmStateConfirmation.UtcTime, EmmSubstateTable.Lookup( noEmmStateConfirmation.UeEmmState.EmmSubstate ) );
            }
        }
    }
}
