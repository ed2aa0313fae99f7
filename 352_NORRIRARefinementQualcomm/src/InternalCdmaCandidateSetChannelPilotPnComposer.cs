/*
 * Builds a candidate-set list of CDMA channel and pilot PN pairs from four kinds of Qualcomm
 * diagnostic messages and publishes it through members inherited from the shared base composer.
 * OnActivate registers one handler per message identity in a Choice alongside the base task. Each
 * handler checks inherited state (latest EV-DO revision, radio technology, EV-DO AT state, CDMA
 * phone state or RF channel) before it decodes. The two EV-DO handlers split by revision: the
 * multicarrier message is used only when the revision is RevB, and the Ver2 message only when it
 * is not. Non-empty pilot lists go to CreateIfChanged, and conditions that leave no usable
 * candidate set go to CreateOutOfContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Qualcomm.Utility;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

using DomainComposer = NORRIRA.Domain.Refinement.IComposer;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;


namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// The four ComposerDependency attributes name the same message identities that OnActivate's
    /// Receive predicates match, so the two lists are kept in step.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.QualcommExtensions)]
    [ComposerDependency((MessageIdentity)NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1XEvdoMulticarrierPilotSets)]
    [ComposerDependency((MessageIdentity)NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1XEvdoPilotSetsVer2)]
    [ComposerDependency((MessageIdentity)NORRIRA.IdentityRepository.MessageIdentity.QualcommPilotSets)]
    [ComposerDependency((MessageIdentity)NORRIRA.IdentityRepository.MessageIdentity.QualcommStatusSnapshot)]
    public class InternalCdmaCandidateSetChannelPilotPnComposer : Shared.InternalCdmaCandidateSetChannelPilotPnComposer
    {
        #region Composer Members

        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs an identity predicate with a typed handler, and BaseComposerTask
            // is added as a further branch of the same Choice.
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive
                (
                    (IIdentifiable msg) => msg.IsMessage((MessageIdentity)NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1XEvdoMulticarrierPilotSets),
                    new ComposerHandler<Qualcomm1xEvdoMulticarrierPilotSets>(OnQualcomm1xEvdoMulticarrierPilotSets)
                ),
                ComposerTaskBuilder.Receive
                (
                    (IIdentifiable msg) => msg.IsMessage((MessageIdentity)NORRIRA.IdentityRepository.MessageIdentity.Qualcomm1XEvdoPilotSetsVer2),
                    new ComposerHandler<Qualcomm1xEvdoPilotSetsVer2>(OnQualcomm1xEvdoPilotSetsVer2)
                ),
                ComposerTaskBuilder.Receive
                (
                    (IIdentifiable msg) => msg.IsMessage((MessageIdentity)NORRIRA.IdentityRepository.MessageIdentity.QualcommPilotSets),
                    new ComposerHandler<QualcommPilotSetsResponse>(OnQualcommPilotSetsResponse)
                ),
                ComposerTaskBuilder.Receive
                (
                    (IIdentifiable msg) => msg.IsMessage((MessageIdentity)NORRIRA.IdentityRepository.MessageIdentity.QualcommStatusSnapshot),
                    new ComposerHandler<QualcommStatusSnapshotResponse>(OnQualcommStatusSnapshotResponse)
                ),
                BaseComposerTask
            );
        }

        /// <summary>
        /// Returns a new instance of this Qualcomm subclass rather than of the shared base type.
        /// </summary>
        protected override DomainComposer OnCreateDefault()
        {
            return new InternalCdmaCandidateSetChannelPilotPnComposer();
        }

        /// <summary>
        /// Acts only when the latest EV-DO revision is in context and equals RevB; otherwise, or if
        /// decoding fails, it returns without creating anything.
        /// </summary>
        private void OnQualcomm1xEvdoMulticarrierPilotSets(Qualcomm1xEvdoMulticarrierPilotSets msg)
        {
            if (DomainInformationElement.IsNotNullAndInContext(LatestEvdoRevision))
            {
                if (LatestEvdoRevision.Value == EvdoRevisionValue.RevB)
                {
                    if (msg.TryDecodeMessage() == true)
                    {
                        if (msg.OptionalCandidateSetInfo != null)
                        {
                            var pilots = new List<CdmaChannelPilotPn>();

                            foreach (var pilot in msg.OptionalCandidateSetInfo)
                            {
                                // Only pilots whose energy is flagged valid (isValid == 1) are
                                // kept, and each pair takes the pilot's own candidate channel, so
                                // entries can span several carriers.
                                if (pilot.pilotEnergy.isValid == 1)
                                {
                                    pilots.Add(new CdmaChannelPilotPn(new CdmaChannelNumber((Int16)pilot.CandidateChannel.Channel), new CdmaPilotPn((Int16)pilot.PnOffset)));
                                }
                            }
                            // If every pilot was flagged invalid, the list is empty and is
                            // reported as out of context rather than as an empty set.
                            if (pilots.Any())
                            {
                                CreateIfChanged(msg.UtcTime, pilots);
                            }
                            else
                            {
                                CreateOutOfContext(msg.UtcTime);
                            }
                        }
                        else
                        {
                            // A decoded message that has no candidate-set info is also reported as
                            // out of context.
                            CreateOutOfContext(msg.UtcTime);
                        }
                    }
                }
            }
        }

        private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            // TryDecodeMessage is evaluated first, so the message is decoded even when the
            // revision check that follows fails; the revision must be in context and not RevB.
            if (msg.TryDecodeMessage() && DomainInformationElement.IsNotNullAndInContext(LatestEvdoRevision) && LatestEvdoRevision.Value != EvdoRevisionValue.RevB)
            {
                // A CSET_Count below 1 is treated like missing pilots and reported as out of
                // context, even when the optional list is present.
                if (msg.OptionalCandidatePilots != null && msg.CSET_Count >= 1)
                {
                    var pilots = new List<CdmaChannelPilotPn>();

                    foreach (var pilot in msg.OptionalCandidatePilots)
                    {
                        if (pilot.pilotEnergy.isValid == 1)
                        {
                            // Unlike the multicarrier message, every pilot here gets the
                            // message-level channel; for example, PNs 12 and 40 with
                            // msg.Channel.Channel 283 give (283,12) and (283,40).
                            pilots.Add(new CdmaChannelPilotPn(new CdmaChannelNumber((Int16)msg.Channel.Channel), new CdmaPilotPn((Int16)pilot.PN)));
                        }
                    }
                    if (pilots.Any())
                    {
                        CreateIfChanged(msg.UtcTime, pilots);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommPilotSetsResponse(QualcommPilotSetsResponse msg)
        {
            // An in-context EV-DO radio technology reports out of context before the message is
            // decoded at all.
            if (DomainInformationElement.IsNotNullAndInContext(LatestRadioTechnology) && LatestRadioTechnology.Value == RadioTechnologyValue.Evdo)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            // The check uses enum ordering, so every AT state ranked at or above Session makes
            // this message return silently without decoding.
            if (DomainInformationElement.IsNotNullAndInContext(LatestEvdoAtState) && LatestEvdoAtState.Value >= EvdoAtStateValue.Session)
            {
                return;
            }

            if (msg.TryDecodeMessage() == true)
            {
                // Null contents return without any output, unlike the null pilot list below, which
                // reports out of context.
                if (msg.OptionalContents == null)
                {
                    return;
                }

                // A list holding exactly one pilot with PN 0 is ignored with no output; a list of
                // two or more pilots is kept even if one of them has PN 0.
                if (msg.OptionalContents.OptionalCandidatePilots != null && msg.OptionalContents.OptionalCandidatePilots.Count == 1 && msg.OptionalContents.OptionalCandidatePilots[0].PILOT_PN == 0)
                {
                    return;
                }

                if (msg.OptionalContents.OptionalCandidatePilots != null)
                {
                    var pilots = new List<CdmaChannelPilotPn>();

                    foreach (var pilot in msg.OptionalContents.OptionalCandidatePilots)
                    {
                        // The message carries no channel, so the latest in-context CDMA RF channel
                        // is used; without one, each pair gets channel -1, so PN 100 becomes
                        // (-1,100).
                        pilots.Add(DomainInformationElement.IsNotNullAndInContext(LatestCdmaRfChannel) ?
                            new CdmaChannelPilotPn(new CdmaChannelNumber((Int16)LatestCdmaRfChannel.Value), new CdmaPilotPn((Int16)pilot.PILOT_PN)) :
                            new CdmaChannelPilotPn(new CdmaChannelNumber(-1), new CdmaPilotPn((Int16)pilot.PILOT_PN)));
                    }
                    // No validity filter is applied here, so the list is empty only when the
                    // decoded pilot list itself is empty.
                    if (pilots.Any())
                    {
                        CreateIfChanged(msg.UtcTime, pilots);
                    }
                    else
                    {
                        CreateOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    // A present message whose candidate list is null is reported as out of
                    // context.
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // Acts only when radio technology is in context and equals CdmaAnalog and the phone
            // state is valid; the snapshot is never decoded and only supplies its timestamp.
            if (!DomainInformationElement.IsNotNullAndInContext(LatestRadioTechnology) || LatestRadioTechnology.Value != RadioTechnologyValue.CdmaAnalog || !DomainInformationElement.IsNotNullAndIsValid(LatestCdmaPhoneState))
            {
                return;
            }

            switch (LatestCdmaPhoneState.Value)
            {
                // Occasion, Slotted and Silent report out of context, and any other phone state
                // produces nothing.
                case CdmaPhoneStateValue.Occasion:
                case CdmaPhoneStateValue.Slotted:
                case CdmaPhoneStateValue.Silent:
                    CreateOutOfContext(msg.UtcTime);
                    break;
            }
        }

        #endregion

        #region Constructors
        #endregion
    }
}
