/*
 * Builds the GSM serving cell allocation list, a collection of ARFCNs, from layer 3 messages and
 * from the serving BCCH ARFCN. Assignment, channel release, DTM assignment, frequency redefinition
 * and handover commands publish the list from their optional cell channel description. System
 * Information 1 is used only when its BCCH matches the latest stored BCCH value. Each new BCCH
 * value sets isTimeToErase. If no command with a description clears that flag before
 * OnFinalCompose2 runs, the list is made out of context at the time of that producer input.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using IComposer = NORRIRA.Domain.Refinement.IComposer;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;
using DataModelMessage = NORRIRA.DataModel.Message;

namespace NORRIRA.Refinement.Shared.ServingChannel
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.RefinementInformationSet)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Gsm_Layer3Message_AssignmentCommand)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Gsm_Layer3Message_ChannelRelease)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Gsm_Layer3Message_DtmAssignmentCommand)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Gsm_Layer3Message_FrequencyRedefinition)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Gsm_Layer3Message_HandoverCommand)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Gsm_Layer3Message_SystemInformationType1)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.Gsm_InternalMessage_ChannelAllocation)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.Gsm_ServingChannel_GsmArfcnBcch)]

    public sealed class GsmServingCellAllocationListComposer : NORRIRA.InformationElement.GsmServingCellAllocationListComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Combines the seven receivers into one task. Each delegate checks the message or
            // element identity, and only a match reaches the handler as the typed object.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<AssignmentCommand>(delegate (IIdentifiable msg) { return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Gsm_Layer3Message_AssignmentCommand); },
                    OnAssignmentCommandMessage),
                ComposerTaskBuilder.Receive<ChannelRelease>(delegate (IIdentifiable msg) { return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Gsm_Layer3Message_ChannelRelease); },
                    OnChannelReleaseMessage),
                ComposerTaskBuilder.Receive<DtmAssignmentCommand>(delegate (IIdentifiable msg) { return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Gsm_Layer3Message_DtmAssignmentCommand); },
                    OnDtmAssignmentCommandMessage),
                ComposerTaskBuilder.Receive<FrequencyRedefinition>(delegate (IIdentifiable msg) { return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Gsm_Layer3Message_FrequencyRedefinition); },
                    OnFrequencyRedefinitionMessage),
                ComposerTaskBuilder.Receive<HandoverCommand>(delegate (IIdentifiable msg) { return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Gsm_Layer3Message_HandoverCommand); },
                    OnHandoverCommandMessage),
                ComposerTaskBuilder.Receive<SystemInformation1>(delegate (IIdentifiable msg) { return msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.Gsm_Layer3Message_SystemInformationType1); },
                    OnSystemInformation1Message),
                ComposerTaskBuilder.Receive<GsmArfcnBcch>(delegate (IIdentifiable ie)
                    { return ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.Gsm_ServingChannel_GsmArfcnBcch); },
                    OnGsmArfcnBcch)
                );
        }

        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // The base class runs its final step first. The erase is then done only when a BCCH
            // change is still pending.
            base.OnFinalCompose2(producerInput);

            if (!isTimeToErase)
                return;

            CreateOutOfContext(producerInput.UtcTime);
            // Resetting the flag means one BCCH change produces a single out-of-context output,
            // not one on every later final compose.
            isTimeToErase = false;
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmServingCellAllocationListComposer();
        }

        /// <summary>
        /// The four command handlers below follow this same pattern. A message that fails to
        /// decode, or that has no cell channel description, is ignored and leaves isTimeToErase
        /// unchanged, so a pending erase still happens.
        /// </summary>
        private void OnAssignmentCommandMessage(AssignmentCommand msg)
        {
            if (!((DecodedMessage)msg).TryDecodeMessage()
                || msg.OptionalCellChannelDescription == null)
                return;

            // Clearing the flag keeps the list just published here from being made out of context
            // by the next OnFinalCompose2.
            isTimeToErase = false;

            CreateIfChanged(((DataModelMessage)msg).UtcTime, BuildChannelList(msg.OptionalCellChannelDescription));
        }

        private void OnChannelReleaseMessage(ChannelRelease msg)
        {
            if (!((DecodedMessage)msg).TryDecodeMessage()
                || msg.OptionalCellChannelDescription == null)
                return;

            isTimeToErase = false;

            CreateIfChanged(((DataModelMessage)msg).UtcTime, BuildChannelList(msg.OptionalCellChannelDescription));
        }

        private void OnDtmAssignmentCommandMessage(DtmAssignmentCommand msg)
        {
            if (!((DecodedMessage)msg).TryDecodeMessage()
                || msg.OptionalCellChannelDescription == null)
                return;

            isTimeToErase = false;

            CreateIfChanged(((DataModelMessage)msg).UtcTime, BuildChannelList(msg.OptionalCellChannelDescription));
        }

        private void OnFrequencyRedefinitionMessage(FrequencyRedefinition msg)
        {
            if (!((DecodedMessage)msg).TryDecodeMessage()
                || msg.OptionalCellChannelDescription == null)
                return;

            isTimeToErase = false;

            CreateIfChanged(((DataModelMessage)msg).UtcTime, BuildChannelList(msg.OptionalCellChannelDescription));
        }

        private void OnHandoverCommandMessage(HandoverCommand msg)
        {
            if (!((DecodedMessage)msg).TryDecodeMessage()
                || msg.OptionalCellChannelDescription == null)
                return;

            isTimeToErase = false;

            CreateIfChanged(((DataModelMessage)msg).UtcTime, BuildChannelList(msg.OptionalCellChannelDescription));
        }

        private void OnSystemInformation1Message(SystemInformation1 msg)
        {
            // Needs a stored BCCH element that is non-null and in context, because its value is
            // required both to derive and to compare the message's ARFCN.
            if (!((DecodedMessage)msg).TryDecodeMessage() ||
                !DomainInformationElement.IsNotNullAndInContext(LatestGsmArfcnBcch))
                return;

            // The ARFCN is derived from the decoded message, given the latest BCCH value. The list
            // is used only when the result equals that value, so SI1 taken from a different BCCH
            // is dropped. Unlike the command handlers, this path does not reset isTimeToErase.
            var arfcn = ((DecodedMessage)msg).GetBcchArfcn(LatestGsmArfcnBcch.Value);

            if (LatestGsmArfcnBcch.Value.Equals(arfcn))
                CreateIfChanged(((DataModelMessage)msg).UtcTime, BuildChannelList(msg.CellChannelDesc));
        }

        private void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            // Every received BCCH element replaces the stored one and schedules an erase, even
            // when its value is unchanged.
            LatestGsmArfcnBcch = ie;
            isTimeToErase = true;
        }

        private static IReadOnlyCollection<GsmArfcn> BuildChannelList(IEnumerable<ushort> list)
        {
            // Each channel number becomes one GsmArfcn, in input order, collected into a new list.
            // For example, channel numbers 1 and 62 give a two-item list.
            return list.Select(t => new GsmArfcn((short)t)).ToList();
        }

        /// <summary>
        /// Checks the alternative encodings in a fixed order: bitmap 0, range 1024, range 128,
        /// range 256, range 512, then variable bitmap. The first one present supplies the channels.
        /// When a required branch is absent, an empty list is returned, which is then published as
        /// an empty list rather than as out of context.
        /// </summary>
        private static IReadOnlyCollection<GsmArfcn> BuildChannelList(IeCellChannelDescription desc)
        {
            if (desc.OptionalBitmap0 != null)
                return BuildChannelList(desc.OptionalBitmap0.ChannelNumbers);

            if (desc.OptionalNotBitmap0 == null)
                return new List<GsmArfcn>();

            if (desc.OptionalNotBitmap0.Optionalrange1024 != null)
                return BuildChannelList(desc.OptionalNotBitmap0.Optionalrange1024.ChannelNumbers);

            if (desc.OptionalNotBitmap0.OptionalNOT_RANGE1024 == null)
                return new List<GsmArfcn>();

            if (desc.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange128 != null)
                return BuildChannelList(desc.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange128.ChannelNumbers);

            if (desc.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange256 != null)
                return BuildChannelList(desc.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange256.ChannelNumbers);

            if (desc.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange512 != null)
                return BuildChannelList(desc.OptionalNotBitmap0.OptionalNOT_RANGE1024.Optionalrange512.ChannelNumbers);

            if (desc.OptionalNotBitmap0.OptionalNOT_RANGE1024.OptionalvarBitmap == null)
                return new List<GsmArfcn>();

            return BuildChannelList(desc.OptionalNotBitmap0.OptionalNOT_RANGE1024.OptionalvarBitmap.ChannelNumbers);
        }

        /// <summary>
        /// Holds the most recently received BCCH element. It is null until the first one arrives,
        /// which blocks the SI1 path.
        /// </summary>
        private GsmArfcnBcch LatestGsmArfcnBcch
        {
            get { return latestGsmArfcnBcch; }
            set { latestGsmArfcnBcch = value; }
        }

        /// <summary>
        /// Set by OnGsmArfcnBcch. Cleared by a command handler that publishes a list, and by
        /// OnFinalCompose2 after it erases.
        /// </summary>
        private bool isTimeToErase;

        private GsmArfcnBcch latestGsmArfcnBcch;
    }
}
