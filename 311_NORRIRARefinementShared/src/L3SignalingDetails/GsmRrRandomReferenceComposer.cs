/*
 * Extracts random reference bytes from channel requests, immediate assignments, extended immediate
 * assignments and immediate assignment rejects, and emits them as a four-slot
 * GsmRrRandomReferenceItem with the message's UTC time. OnActivate puts one receive task per
 * identity into a four-entry array combined with Choice. Single-reference messages fill the first
 * slot and set the other three to null. The extended assignment fills two slots and the reject
 * fills four, in the order of the message's request references. A slot is null when its reference
 * has no optional random reference. The channel request and plain assignment handlers emit nothing
 * without a random reference, but the multi-reference handlers emit after every successful decode,
 * even when all slots are null.
 */
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared.L3SignalingDetails;
using NORRIRA.Refinement.Utility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Shared.L3SignalingDetails
{
    /// <summary>
    /// These dependencies list the same four identities that OnActivate matches, though in a
    /// different order; order plays no role in which handler gets a message.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.DER_ProducerId)]
    [ComposerDependency(MessageIdentity.ID_L3_RR_ImmediateAssignment)]
    [ComposerDependency(MessageIdentity.ID_L3_RR_ImmediateAssignmentExtended)]
    [ComposerDependency(MessageIdentity.ID_L3_RR_ImmediateAssignmentReject)]
    [ComposerDependency(MessageIdentity.ID_L3_RR_ChannelRequest)]
    public sealed class GsmRrRandomReferenceComposer : NORRIRA.InformationElement.GsmRrRandomReferenceComposer
    {
        #region Methods (6)

        // Protected Methods (2) 

        protected override IComposerTask OnActivate()
        {
            // Four slots, one for each receive task assigned below; the size and the assignments
            // must change together.
            IComposerTask[] tasks = new IComposerTask[4];
            tasks[0]
                =
                ComposerTaskBuilder.Receive<ChannelRequest>(
                                    msg =>
                                    msg.IsMessage(
                                        MessageIdentity.ID_L3_RR_ChannelRequest),
                                    OnChannelRequestMessage);
            tasks[1]
                =
                ComposerTaskBuilder.Receive<ImmediateAssignment>(
                                    msg =>
                                    msg.IsMessage(
                                        MessageIdentity
                                            .ID_L3_RR_ImmediateAssignment),
                                    OnImmediateAssignmentMessage);
            tasks[2]
                =
                ComposerTaskBuilder.Receive<ImmediateAssignmentExtended>(
                                    msg =>
                                    msg.IsMessage(
                                        MessageIdentity
                                            .ID_L3_RR_ImmediateAssignmentExtended),
                                    OnImmediateAssignmentExtendedMessage);
            tasks[3]
                =
                ComposerTaskBuilder.Receive<ImmediateAssignmentReject>(
                                    msg =>
                                    msg.IsMessage(
                                        MessageIdentity
                                            .ID_L3_RR_ImmediateAssignmentReject),
                                    OnImmediateAssignmentRejectMessage);

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmRrRandomReferenceComposer();
        }

        // Private Methods (4) 

        private void OnChannelRequestMessage(
            ChannelRequest msg)
        {
            // The && stops after a failed decode, so OptionalRandomReference is read only from a
            // decoded message, and a request without one emits nothing.
            if (msg.TryDecodeMessage() &&
                msg.RAI.OptionalRandomReference != null)
            {
                // A channel request has a single RAI, so only the first slot is filled and the
                // remaining three are null.
                GsmRrRandomReferenceItem
                    gsmRrRandomReferenceItem
                    =
                    new GsmRrRandomReferenceItem(
                        msg.RAI.OptionalRandomReference.RandomReference,
                        null, null, null);
                Create(msg.UtcTime, gsmRrRandomReferenceItem);
            }
        }

        private void OnImmediateAssignmentMessage(
            ImmediateAssignment msg)
        {
            // This needs the same two conditions as the channel request handler, applied to the
            // single request reference of the assignment.
            if (msg.TryDecodeMessage() &&
                msg.ReqRef.RAI.OptionalRandomReference != null)
            {
                GsmRrRandomReferenceItem
                    gsmRrRandomReferenceItem
                    =
                    new GsmRrRandomReferenceItem(
                        msg.ReqRef.RAI.OptionalRandomReference.RandomReference,
                        null, null, null);
                Create(msg.UtcTime, gsmRrRandomReferenceItem);
            }
        }

        private void OnImmediateAssignmentExtendedMessage(
            ImmediateAssignmentExtended msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Null marks a reference without a random reference, so each slot still lines up
                // with its request reference; for example ReqRef1 absent and ReqRef2 holding 0x2A
                // gives (null, 0x2A, null, null).
                byte? item;
                if (msg.ReqRef1.RAI.OptionalRandomReference != null)
                {
                    item
                        =
                        msg.ReqRef1.RAI.OptionalRandomReference.
                            RandomReference;
                }
                else
                {
                    item = null;
                }
                byte? item1;
                if (msg.ReqRef2.RAI.OptionalRandomReference != null)
                {
                    item1
                        =
                        msg.ReqRef2.RAI.OptionalRandomReference.
                            RandomReference;
                }
                else
                {
                    item1 = null;
                }
                // The last two slots are null because an extended assignment carries only two
                // request references.
                GsmRrRandomReferenceItem
                    gsmRrRandomReferenceItem
                    =
                    new GsmRrRandomReferenceItem(item, item1, null, null);
                // This is emitted after any successful decode, even when both slots are null,
                // unlike the single-reference handlers.
                Create(msg.UtcTime, gsmRrRandomReferenceItem);
            }
        }

        private void OnImmediateAssignmentRejectMessage(
            ImmediateAssignmentReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The four request references are read the same way, each one independently, so a
                // missing random reference in one slot never shifts the slots after it.
                byte? item;
                if (msg.ReqRef1.RAI.OptionalRandomReference != null)
                {
                    item
                        =
                        msg.ReqRef1.RAI.OptionalRandomReference.
                            RandomReference;
                }
                else
                {
                    item = null;
                }
                byte? item1;
                if (msg.ReqRef2.RAI.OptionalRandomReference != null)
                {
                    item1
                        =
                        msg.ReqRef2.RAI.OptionalRandomReference.
                            RandomReference;
                }
                else
                {
                    item1 = null;
                }
                byte? item2;
                if (msg.ReqRef3.RAI.OptionalRandomReference != null)
                {
                    item2
                        =
                        msg.ReqRef3.RAI.OptionalRandomReference.
                            RandomReference;
                }
                else
                {
                    item2 = null;
                }
                byte? item3;
                if (msg.ReqRef4.RAI.OptionalRandomReference != null)
                {
                    item3
                        =
                        msg.ReqRef4.RAI.OptionalRandomReference.
                            RandomReference;
                }
                else
                {
                    item3 = null;
                }
                // Slot order follows ReqRef1 to ReqRef4; if only ReqRef3 has a random reference of
                // 5, the item is (null, null, 5, null).
                GsmRrRandomReferenceItem
                    gsmRrRandomReferenceItem
                    =
                    new GsmRrRandomReferenceItem(item, item1, item2, item3);
                // One item per reject is emitted after a successful decode, whatever the number of
                // filled slots.
                Create(msg.UtcTime, gsmRrRandomReferenceItem);
            }
        }

        #endregion Methods
    }
}
