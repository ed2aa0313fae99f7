/*
 * Builds Qualcomm candidate-set window centre values for EV-DO from decoded pilot set messages.
 * The value depends on the most recent EV-DO revision element. OnActivate offers the base task
 * alongside two receivers. Revision elements are stored in LatestEvdoRevision, and pilot set
 * messages are read against that stored value. Arrival order therefore matters: a pilot set
 * message that comes before any valid revision, or while the revision is Revision10, is reported
 * out of context instead of producing values.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerDependency(MessageIdentity.Qualcomm1xEvdoPilotSetsVer2)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EvdoCandidateSetWindowCenterComposer : Shared.EvdoCandidateSetWindowCenterComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Each Receive pairs an identity test with the handler that matching items are routed
            // to, so an item of the right type but wrong identity is not handled here.
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<EvdoRevision>(
                    (IIdentifiable ie) =>
                    {
                        return ie.IsInformationElement(InformationElementIdentity.EvdoRevision);
                    },
                    this.OnEvdoRevision),
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(
                    (IIdentifiable msg) =>
                    {
                        return msg.IsMessage(MessageIdentity.Qualcomm1xEvdoPilotSetsVer2);
                    },
                    this.OnQualcomm1xEvdoPilotSetsVer2));
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance of this Qualcomm type rather than the shared base, keeping
            // its extra receivers and revision state separate.
            return new EvdoCandidateSetWindowCenterComposer();
        }

        private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
        {
            // A message that fails to decode is dropped silently, producing neither values nor an
            // out-of-context mark.
            if (msg.TryDecodeMessage())
            {
                // Revision10 is excluded here, while the neighbor-set composers below handle only
                // Revision10.
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.LatestEvdoRevision)
                    && this.LatestEvdoRevision.Value != EvdoRevisionValue.Revision10
                    && msg.OptionalCandidatePilots != null)
                {
                    // collect win_center value for each candidate pilot
                    List<double> winCenters = new List<double>();
                    foreach (IeEvDoPilotInfo_CandidateSet ie in msg.OptionalCandidatePilots)
                    {
                        // The WinCenter_x2 value is halved to the real window centre. List order follows
                        // the message order, and an empty candidate list yields an empty list.
                        winCenters.Add(ie.WinCenter_x2 / 2.0);
                    }

                    // Example: raw WinCenter_x2 values 5 and 8 reach the base as [2.5, 4.0] with
                    // the message time.
                    base.CreateIfChanged(msg.UtcTime, winCenters);
                }
                else
                {
                    // Reached when the revision is missing or invalid, when it is Revision10, or
                    // when the candidate list is absent.
                    base.CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // An out-of-context element is still stored below, so later pilot set messages are
            // judged against it.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            this.LatestEvdoRevision = ie;
        }

        /// <summary>
        /// Written only by OnEvdoRevision and read only by the pilot set handler.
        /// </summary>
        private EvdoRevision LatestEvdoRevision { set; get; }
    }
}
