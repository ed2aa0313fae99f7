/*
 * Maps the HiSilicon UE EMM state, carried by both the NAS EMM state query and its confirmation,
 * onto the shared EPS MM state values. OnActivate puts the inherited base task in the choice next
 * to two receive branches, each filtered by message identity. Both handlers decode the message and
 * look up its EMM state in the static LookupTable. A hit goes to SetValueIfChanged and a miss goes
 * to SetValueOutOfContext. The table is built once at type initialisation and shared by every
 * instance.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Eps Mm State Composer for HiSilicon
    /// </summary>
    [ComposerProducerIdentity( ProducerIdentity.HiSilicon )]
    [ComposerDependency( MessageIdentity.HiSiliconLteDtCmdIdSysUeNasEmmStateQuery )]
    [ComposerDependency( MessageIdentity.HiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation )]
    public class EpsMmStateComposer : NORRIRA.Refinement.Shared.EpsMmStateComposer
    {
        /// <summary>
        /// Six HiSilicon EMM states have a mapping, and any other value of the enum is a miss that
        /// ends in SetValueOutOfContext. The keys must stay unique, because a duplicate in this
        /// collection initializer throws during type initialisation.
        /// </summary>
        private static readonly Dictionary<LteNasEmmState, EpsMmStateValue> LookupTable = new Dictionary<LteNasEmmState, EpsMmStateValue>
        {
            { LteNasEmmState.EMM_MS_DEREG_INIT, EpsMmStateValue.DeregisteredInitiated },
            { LteNasEmmState.EMM_MS_DEREG, EpsMmStateValue.Deregistered },
            { LteNasEmmState.EMM_MS_REG, EpsMmStateValue.Registered },
            { LteNasEmmState.EMM_MS_REG_INIT, EpsMmStateValue.RegisteredInitiated },
            { LteNasEmmState.EMM_MS_SER_INIT, EpsMmStateValue.ServiceRequestInitiated },
            { LteNasEmmState.EMM_MS_TAU_INIT, EpsMmStateValue.TrackingAreaUpdatingInitiated }
        };

        protected override IComposerTask OnActivate()
        {
            // The inherited BaseComposerTask stays in the choice alongside the two HiSilicon
            // branches, so this subclass adds message handling rather than replacing it.
            return ComposerTaskBuilder.Choice
            (
                BaseComposerTask,

                ComposerTaskBuilder.Receive<HiSiliconLteDtCmdIdSysUeNasEmmStateQuery>
                (
                    msg => msg.IsMessage( MessageIdentity.HiSiliconLteDtCmdIdSysUeNasEmmStateQuery ),
                    OnHiSiliconLteDtCmdIdSysUeNasEmmStateQuery
                ),

                ComposerTaskBuilder.Receive<HiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation>
                (
                    msg => msg.IsMessage( MessageIdentity.HiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation ),
                    OnHiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation
                )
            );
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance built with the default constructor.
            return new EpsMmStateComposer();
        }

        private void OnHiSiliconLteDtCmdIdSysUeNasEmmStateQuery( HiSiliconLteDtCmdIdSysUeNasEmmStateQuery emmStateQuery )
        {
            // A message that fails to decode is dropped with no call at all, so the value is
            // neither set nor marked out of context.
            if (emmStateQuery.TryDecodeMessage())
            {
                EpsMmStateValue value;
                // For example, EMM_MS_REG yields Registered and goes to SetValueIfChanged. A state
                // missing from the table leaves value at its default, and that default is never
                // used because the else branch runs instead.
                if (LookupTable.TryGetValue(emmStateQuery.UeEmmState.EmmState, out value))
                {
                    SetValueIfChanged(value);
                }
                else
                {
                    SetValueOutOfContext();
                }
             }
        }

        private void OnHiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation( HiSiliconLteDtCmdIdSysUeNasEmmStateConfirmation msg )
        {
            // This follows the same decode-then-lookup path as the query handler, since both
            // message types expose UeEmmState.EmmState.
            if (msg.TryDecodeMessage())
            {
                EpsMmStateValue value;
                if (LookupTable.TryGetValue(msg.UeEmmState.EmmState, out value))
                {
                    SetValueIfChanged(value);
                }
                else
                {
                    SetValueOutOfContext();
                }
            }
        }
    }
}
