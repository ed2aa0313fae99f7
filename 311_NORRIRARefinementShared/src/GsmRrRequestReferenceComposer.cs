/*
 * Gathers the request references from immediate assignment, extended immediate assignment and VGCS
 * uplink grant messages and emits them as one list per message with that message's UTC time.
 * OnActivate puts one receive task per identity into a three-slot array and combines the tasks
 * with Choice. Each handler decodes first, then builds a GsmRrRequestReference from the random
 * access data and from the T1prim, T2 and T3 parts of the frame number. The extended assignment
 * gives two entries and the other two messages give one each. Nothing is emitted when decoding
 * fails.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.L3SignalingDetails;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Shared
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.DER_ProducerId)]
    [ComposerDependency(MessageIdentity.ID_L3_RR_ImmediateAssignment)]
    [ComposerDependency(MessageIdentity.ID_L3_RR_ImmediateAssignmentExtended)]
    [ComposerDependency(MessageIdentity.ID_L3_RR_VGCSUplinkGrant)]
    public sealed class GsmRrRequestReferenceComposer : NORRIRA.InformationElement.GsmRrRequestReferenceComposer
    {
        #region Methods (5)

        // Protected Methods (2) 

        protected override IComposerTask OnActivate()
        {
            // The array length has to equal the number of slots filled below; a slot left
            // unassigned would stay null inside the array handed to Choice.
            IComposerTask[] tasks = new IComposerTask[3];
            tasks[0]
                =
                ComposerTaskBuilder.Receive<ImmediateAssignment>(
                                    msg =>
                                    msg.IsMessage(
                                        MessageIdentity
                                            .ID_L3_RR_ImmediateAssignment),
                                    OnImmediateAssignmentMessage);
            tasks[1]
                =
                ComposerTaskBuilder.Receive<ImmediateAssignmentExtended>(
                                    msg =>
                                    msg.IsMessage(
                                        MessageIdentity
                                            .ID_L3_RR_ImmediateAssignmentExtended),
                                    OnImmediateAssignmentExtendedMessage);
            tasks[2]
                =
                ComposerTaskBuilder.Receive<VgcsUplinkGrant>(
                                    msg =>
                                    msg.IsMessage(
                                        MessageIdentity
                                            .ID_L3_RR_VGCSUplinkGrant),
                                    OnVgcsUplinkGrantMessage);
            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmRrRequestReferenceComposer();
        }

        // Private Methods (3) 

        private void OnImmediateAssignmentMessage(
            ImmediateAssignment msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A new list is built for each message, so lists emitted for different messages
                // are separate objects.
                List<GsmRrRequestReference> gsmRrRequestReferences
                    = new List<GsmRrRequestReference>();
                // The reference takes the random access data plus the three frame number parts, in
                // the order the constructor expects them.
                GsmRrRequestReference gsmRrRequestReference
                    =
                    new GsmRrRequestReference(msg.ReqRef.RAI.RandomAccessData,
                                              msg.ReqRef.FrameNr.T1prim,
                                              msg.ReqRef.FrameNr.T2,
                                              msg.ReqRef.FrameNr.T3);
                gsmRrRequestReferences.Add(gsmRrRequestReference);
                Create(msg.UtcTime, gsmRrRequestReferences);
            }
        }

        private void OnImmediateAssignmentExtendedMessage(
            ImmediateAssignmentExtended msg)
        {
            if (msg.TryDecodeMessage())
            {
                List<GsmRrRequestReference> gsmRrRequestReferences
                    = new List<GsmRrRequestReference>();
                // ReqRef1 is built and added before ReqRef2, so the list keeps message order:
                // index 0 holds ReqRef1 and index 1 holds ReqRef2.
                GsmRrRequestReference reference
                    = new GsmRrRequestReference(msg.ReqRef1.RAI.RandomAccessData,
                                                msg.ReqRef1.FrameNr.T1prim,
                                                msg.ReqRef1.FrameNr.T2,
                                                msg.ReqRef1.FrameNr.T3);
                GsmRrRequestReference gsmRrRequestReference
                    = new GsmRrRequestReference(msg.ReqRef2.RAI.RandomAccessData,
                                                msg.ReqRef2.FrameNr.T1prim,
                                                msg.ReqRef2.FrameNr.T2,
                                                msg.ReqRef2.FrameNr.T3);
                gsmRrRequestReferences.Add(reference);
                gsmRrRequestReferences.Add(gsmRrRequestReference);
                // Both references go out in a single Create call, so one extended assignment
                // yields one list of two entries rather than two separate values.
                Create(msg.UtcTime, gsmRrRequestReferences);
            }
        }

        private void OnVgcsUplinkGrantMessage(
            VgcsUplinkGrant msg)
        {
            if (msg.TryDecodeMessage())
            {
                List<GsmRrRequestReference> gsmRrRequestReferences
                    = new List<GsmRrRequestReference>();
                // A VGCS uplink grant carries one request reference, read exactly as in the plain
                // immediate assignment handler.
                GsmRrRequestReference gsmRrRequestReference
                    = new GsmRrRequestReference(msg.ReqRef.RAI.RandomAccessData,
                                                msg.ReqRef.FrameNr.T1prim,
                                                msg.ReqRef.FrameNr.T2,
                                                msg.ReqRef.FrameNr.T3);
                gsmRrRequestReferences.Add(gsmRrRequestReference);
                // A one-entry list keeps the output the same shape for all three message types.
                Create(msg.UtcTime, gsmRrRequestReferences);
            }
        }

        #endregion Methods
    }
}
