/*
 * Derives the CDMA active-set list of channel and pilot PN pairs from four Qualcomm diagnostic
 * messages, combined with the shared composer's task. Which message is used depends on the latest
 * radio technology, EVDO revision, EVDO AT state and CDMA phone state read from the base class.
 * The multicarrier pilot-set message covers EVDO Rev A, and the version 2 pilot-set message covers
 * other EVDO revisions. The pilot-sets response covers states outside LTE and connected EVDO. The
 * status snapshot handler publishes no pairs; it marks the value out of context when a 1x phone
 * state repeats, using the previous phone state it records.
 */
using System.Linq;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Qualcomm;
using NORRIRA.Refinement.Utility;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.QualcomHDRPilotSets)]
    [ComposerDependency(MessageIdentity.QualcommStatusSnapshotResponse)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommDiagDevice)]
    [ComposerDependency(MessageIdentity.QualcommCDMAPilotSetsInfo)]
    [ComposerDependency(MessageIdentity.QualcommPilotSetsResponse)]
    public class InternalCdmaActiveSetChannelPilotPnComposer : Shared.InternalCdmaActiveSetChannelPilotPnComposer
    {
        #region Fields

        /// <summary>
        /// Holds LatestCdmaPhoneState as it stood at the previous status snapshot, so the snapshot
        /// handler can tell whether the phone state repeated.
        /// </summary>
        private CdmaPhoneState previousCdmaPhoneState;

        #endregion

        protected override IComposerTask OnActivate()
        {
            IComposerTask one
                = ComposerTaskBuilder.Receive(
                      msg => msg.IsMessage(MessageIdentity.QualcomHDRPilotSets),
                      new ComposerHandler<Qualcomm1xEvdoMulticarrierPilotSets>(OnQualcomm1xEvdoMulticarrierPilotSets));

            IComposerTask sectwo
                = ComposerTaskBuilder.Receive(
                      msg => msg.IsMessage(MessageIdentity.QualcommCDMAPilotSetsInfo),
                      new ComposerHandler<Qualcomm1xEvdoPilotSetsVer2>(OnQualcomm1xEvdoPilotSetsVer2));

            IComposerTask secthree
                = ComposerTaskBuilder.Receive(
                       msg => msg.IsMessage(MessageIdentity.QualcommStatusSnapshotResponse),
                       new ComposerHandler<QualcommStatusSnapshotResponse>(OnQualcommStatusSnapshotResponse));

            IComposerTask secfour
                = ComposerTaskBuilder.Receive(
                      msg => msg.IsMessage(MessageIdentity.QualcommPilotSetsResponse),
                      new ComposerHandler<QualcommPilotSetsResponse>(OnQualcommPilotSetsResponse));

            // The four message handlers and the shared task are combined with Choice; each handler
            // filters on its own message identity.
            IComposerTask[] tasks = { one, sectwo, secfour, secthree, SharedComposerTask };

            IComposerTask all = ComposerTaskBuilder.Choice(tasks);

            return all;
        }

        protected override IComposer OnCreateDefault()
        {
            return new Refinement.Qualcomm.InternalCdmaActiveSetChannelPilotPnComposer();
        }

        private void OnQualcomm1xEvdoMulticarrierPilotSets(Qualcomm1xEvdoMulticarrierPilotSets msg)
        {
            // return and ignore if we're not on EVDO
            if (!LatestRadioTechnology.IsNotNullAndInContext()
                || (uint)LatestRadioTechnology.Value != (uint)RadioTechnology.EVDO
                || !LatestEvdoRevision.IsNotNullAndInContext())
            {
                // Nothing happens unless the technology is EVDO and the revision is known; the
                // message is not even decoded. Revisions other than Rev A fall through below and
                // are handled only by the version 2 handler.
                return;
            }

            // if EVDO full rev A, add optional channel pilots
            if (LatestEvdoRevision.Value == EvdoRevisionValue.RevisonA)
            {
                if (!msg.TryDecodeMessage())
                {
                    return;
                }

                // A missing active-set section means no active pilots are reported, so the value
                // goes out of context.
                if (msg.OptionalActiveSetInfo == null)
                {
                    CreateOutOfContext(msg.UtcTime);
                    return;
                }

                List<CdmaChannelPilotPn> cdmaChannelPilotPns = new List<CdmaChannelPilotPn>();

                foreach (var optionalActiveSetInfo in msg.OptionalActiveSetInfo)
                {
                    // Each entry carries its own active channel, so a multicarrier set can mix
                    // channels; both values are narrowed to short.
                    var channel = (short)optionalActiveSetInfo.ActiveChannel.Channel;
                    var pn = (short)optionalActiveSetInfo.PnOffset;
                    var channelPilotPn = new CdmaChannelPilotPn(new CdmaChannelNumber(channel), new CdmaPilotPn(pn));
                    cdmaChannelPilotPns.Add(channelPilotPn);
                }

                // An active-set section that is present but empty still ends out of context.
                if (cdmaChannelPilotPns.Any())
                {
                    CreateIfChanged(msg.UtcTime, cdmaChannelPilotPns);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            // return and ignore if we're not on EVDO
            if (!LatestRadioTechnology.IsNotNullAndInContext() || (uint)LatestRadioTechnology.Value != (uint)RadioTechnology.EVDO)
            {
                return;
            }

            // return and ignore if EVDO rev A
            if (!LatestEvdoRevision.IsNotNullAndInContext() || LatestEvdoRevision.Value == EvdoRevisionValue.RevisonA)
            {
                return;
            }

            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // An active-set count below 1 is treated the same as a missing pilot list.
            if (msg.OptionalActivePilots == null || msg.ASET_Count < 1)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            var cdmaChannelPilotPns = new List<CdmaChannelPilotPn>();

            // add optional channel pilots
            foreach (var pilotSetData in msg.OptionalActivePilots)
            {
                // Every pilot gets the message's single channel; for example, channel 283 with PNs
                // 12 and 36 yields (283, 12) and (283, 36).
                cdmaChannelPilotPns.Add(new CdmaChannelPilotPn(new CdmaChannelNumber((short)msg.Channel.Channel), new CdmaPilotPn((short)pilotSetData.PN)));
            }

            if (cdmaChannelPilotPns.Any())
            {
                CreateIfChanged(msg.UtcTime, cdmaChannelPilotPns);
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommPilotSetsResponse(QualcommPilotSetsResponse msg)
        {
            // out of context if we're on LTE
            if (LatestRadioTechnology.IsNotNullAndInContext() && (uint)LatestRadioTechnology.Value == (uint)RadioTechnology.LTE)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }
            
            // While the EVDO access terminal state is Connected or above, the response is ignored
            // without output; the comparison relies on the order of the enum values.
            if (LatestEvdoAtState.IsNotNullAndInContext() && LatestEvdoAtState.Value >= EvdoAtStateValue.Connected) 
            {
                return;
            }

            // A response that fails to decode or lacks contents is dropped without output.
            if (!msg.TryDecodeMessage() || msg.OptionalContents == null)
            {
                return;
            }

            // A lone active pilot with PN 0, while the phone state is valid and OneX or
            // NotPresent, is reported as out of context instead of as pilot 0.
            if (msg.OptionalContents.OptionalActivePilots != null
                && msg.OptionalContents.OptionalActivePilots.Count == 1
                && msg.OptionalContents.OptionalActivePilots[0].PILOT_PN == 0
                && LatestCdmaPhoneState.IsNotNullAndIsValid()
                && (LatestCdmaPhoneState.Value == CdmaPhoneStateValue.OneX
                    || LatestCdmaPhoneState.Value == CdmaPhoneStateValue.NotPresent))
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            if (msg.OptionalContents.OptionalActivePilots == null)
            {
                CreateOutOfContext(msg.UtcTime);
                return;
            }

            var cdmaChannelPilotPns = new List<CdmaChannelPilotPn>();

            foreach (var activePilotValue in msg.OptionalContents.OptionalActivePilots)
            {
                // The response carries no channel of its own, so the latest CDMA RF channel is
                // used, or -1 when it is not in context; for example, PN 168 without a known
                // channel gives (-1, 168).
                if (LatestCdmaRfChannel.IsNotNullAndInContext())
                {
                    cdmaChannelPilotPns.Add(new CdmaChannelPilotPn(new CdmaChannelNumber(LatestCdmaRfChannel.Value), new CdmaPilotPn((short)activePilotValue.PILOT_PN)));
                }
                else
                {
                    cdmaChannelPilotPns.Add(new CdmaChannelPilotPn(new CdmaChannelNumber(-1), new CdmaPilotPn((short)activePilotValue.PILOT_PN)));
                }
            }

            // An active pilot list that is present but empty also ends out of context.
            if (cdmaChannelPilotPns.Any())
            {
                CreateIfChanged(msg.UtcTime, cdmaChannelPilotPns);
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // Acts only on CDMA with a current phone state and a valid previous one, so the first
            // snapshot after start only records the state.
            if (LatestRadioTechnology.IsNotNullAndInContext() && (uint)LatestRadioTechnology.Value == (uint)RadioTechnology.CDMA
                && LatestCdmaPhoneState.IsNotNullAndInContext() && previousCdmaPhoneState.IsNotNullAndIsValid())
            {
                var cdmaPhoneState = LatestCdmaPhoneState.Value;
                // Example: two snapshots that both show OneX mark the value out of context; OneX
                // followed by another state, or any other repeated state, publishes nothing.
                if (previousCdmaPhoneState.Value == LatestCdmaPhoneState.Value)
                {
                    switch (cdmaPhoneState)
                    {
                        case CdmaPhoneStateValue.OneX:
                            CreateOutOfContext(msg.UtcTime);
                            break;
                    }
                }
            }

            // Recorded on every snapshot, even when the checks above fail, so the next comparison
            // is always against the immediately preceding snapshot.
            previousCdmaPhoneState = LatestCdmaPhoneState;
        }
    }
}
