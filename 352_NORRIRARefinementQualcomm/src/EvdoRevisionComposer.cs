/*
 * Infers the EVDO revision for Qualcomm logs from four pilot-set and searcher messages, and
 * reports RELEASE0 or RELEASEA only while the latest radio technology is valid and equals 0x100.
 * The hasMultiCarrierMessage flag ties the handlers together. Searcher data sets it, and while it
 * is set, Ver2 pilot-set messages are ignored. A multicarrier pilot-set message or a change of
 * context clears it. Any message not matched here falls through to the inherited base task.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;

    /// <summary>
    /// Refinement composer for decoding Evdo Revision data from Qualcomm messages
    /// </summary>
    [ComposerDependency((MessageIdentity)27543)]
    [ComposerDependency((MessageIdentity)26688)]
    [ComposerProducerIdentity(ProducerIdentity.ProprietaryCdmaQualcomm)]
    [ComposerDependency((MessageIdentity)27019)]
    [ComposerDependency((MessageIdentity)27553)]
    public class EvdoRevisionComposer : NORRIRA.Refinement.Shared.EvdoRevisionComposer
    {
        public EvdoRevisionComposer()
            
        {
        }
        /// <summary>
        /// True between a multicarrier searcher message and the next multicarrier pilot-set message
        /// or context change; while true, OnQualcomm1XEvdoPilotSetsVer2 returns without doing
        /// anything.
        /// </summary>
        private bool hasMultiCarrierMessage;
        /// <summary>
        /// provides the composer task
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Each incoming message goes to the handler whose identity filter it matches,
            // otherwise to the base task.
            return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<QualcommPilotSetsResponse>(msg => msg.IsMessage((MessageIdentity)26688), OnQualcommPilotSetsResponse),
				ComposerTaskBuilder.Receive<Qualcomm1xEvdoMCSearcherData>(msg => msg.IsMessage((MessageIdentity)27543), OnQualcomm1XEvdoMcSearcherData),
				ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(msg => msg.IsMessage((MessageIdentity)27019), OnQualcomm1XEvdoPilotSetsVer2),
				ComposerTaskBuilder.Receive<Qualcomm1xEvdoMulticarrierPilotSets>(msg => msg.IsMessage((MessageIdentity)27553), OnQualcomm1XEvdoMulticarrierPilotSets),
                BaseComposerTask);
        }
        /// <summary>
        /// return new instance of composer
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EvdoRevisionComposer();
        }
        /// <summary>
        /// callback when handling new context
        /// </summary>
        protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            // Clears the flag so that searcher data from an earlier context does not keep
            // suppressing Ver2 pilot sets in the new one.
            this.hasMultiCarrierMessage = false;
            base.OnOutOfContext(informationElement);
        }
        private void OnQualcomm1XEvdoMcSearcherData(Qualcomm1xEvdoMCSearcherData msg)
        {
            // Only records that multicarrier data arrived; the message itself is not decoded.
            this.hasMultiCarrierMessage = true;
        }
        private void OnQualcomm1XEvdoMulticarrierPilotSets(Qualcomm1xEvdoMulticarrierPilotSets msg)
        {
            // Cleared before decoding, so Ver2 messages are handled again even if this message
            // fails to decode.
            this.hasMultiCarrierMessage = false;
            if (msg.TryDecodeMessage())
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) &&
                    this.LatestRadioTechnology.Value == (NORRIRA.IdentityRepository.RadioTechnology)0x100 && 
                    msg.OptionalActiveSetInfo != null)
                {
                    var pilotInformation = new List<CdmaChannelPilotPn>();
                    foreach (var activeSetInfo in msg.OptionalActiveSetInfo)
                    {
                        // Channel and PN offset are narrowed to short to build the CDMA channel
                        // and pilot value types.
                        var channelNumber = new CdmaChannelNumber((short)activeSetInfo.ActiveChannel.Channel);
                        var PN = new CdmaPilotPn((short)activeSetInfo.PnOffset);
                        var channelPilotPn = new CdmaChannelPilotPn(channelNumber, PN);
                        pilotInformation.Add(channelPilotPn);
                    }

                    // Each entry is compared only with the first entry, which never matches
                    // itself. For example, (channel 100, PN 12) and (channel 200, PN 12) give
                    // RELEASE0, while (100, 12) and (100, 40) give RELEASEA. With an empty active
                    // set the loop does not run, so index 0 is never read and the result is
                    // RELEASEA.
                    bool multipleChannelNumberHavingOnePilotPN = false;
                    // if same pilotPN present in multiple channel then we have to consider the revision as RELEASE0
                    foreach(CdmaChannelPilotPn value in pilotInformation)
                    {
                        if (value.PilotPn == pilotInformation[0].PilotPn && value.ChannelNumber != pilotInformation[0].ChannelNumber)
                        {
                            multipleChannelNumberHavingOnePilotPN = true;
                            break;
                        }
                    }
                    if (multipleChannelNumberHavingOnePilotPN)
                    {
                        this.CreateIfChanged(msg.UtcTime, EvdoRevisionValue.RELEASE0);
                    }
                    else
                    {
                        this.CreateIfChanged(msg.UtcTime, EvdoRevisionValue.RELEASEA);
                    }
                }
            }
        }

        private void OnQualcomm1XEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            if (this.hasMultiCarrierMessage)
            {
                return;
            }

            if (msg.TryDecodeMessage())
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) &&
                    this.LatestRadioTechnology.Value == (NORRIRA.IdentityRepository.RadioTechnology)0x100 &&
                    msg.ASET_Count == 1)
                {
                    // Reached only when no multicarrier searcher data is pending; a single
                    // active-set member is taken as RELEASEA.
                    this.CreateIfChanged(msg.UtcTime, EvdoRevisionValue.RELEASEA);
                }
            }
        }
        private void OnQualcommPilotSetsResponse(QualcommPilotSetsResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestRadioTechnology) &&
                    this.LatestRadioTechnology.Value == (NORRIRA.IdentityRepository.RadioTechnology)0x100 && 
                    msg.OptionalContents != null && 
                    msg.OptionalContents.ACTIVE_CNT == 1)
                {
                    // Requires decoded optional contents with exactly one active pilot; any other
                    // count leaves the revision unchanged.
                    this.CreateIfChanged(msg.UtcTime, EvdoRevisionValue.RELEASEA);
                }
            }
        }
    }
}
