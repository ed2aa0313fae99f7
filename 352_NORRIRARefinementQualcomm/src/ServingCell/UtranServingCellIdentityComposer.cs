/*
 * Adds a Qualcomm cell identity message as a source for the shared UTRAN serving cell identity
 * composer. After decoding, the downlink UARFCN is wrapped once and used as the key for two
 * base-class calls. One call records the RRC cell identity and the other the URA identity. The
 * receive task is combined with the base task through Choice.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.ServingCell
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")] // caused be Prototype.MessageIdentity
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)16679)]
    public class UtranServingCellIdentityComposer : Shared.ServingCell.UtranServingCellIdentityComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[2];
            tasks[0] = BaseComposerTask;
            tasks[1] = ComposerTaskBuilder.Receive<QualcommCellId>(msg => msg.IsMessage((MessageIdentity)16679), OnQualcommCellId);

            return ComposerTaskBuilder.Choice(tasks);
        }

        protected override IComposer OnCreateDefault() { return new Qualcomm.ServingCell.UtranServingCellIdentityComposer(); }

        private void OnQualcommCellId(QualcommCellId msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // The downlink UARFCN is cast to short before it is wrapped. Both additions below
            // share this single Uarfcn instance, so the cell and URA identities are recorded
            // against the same frequency.
            Uarfcn uarfcn = new Uarfcn((short)msg.Uarfcn_Dl);

            // The second argument is null in both calls. CellId and UraId are cast to int before
            // they are passed on.
            AddRrcCellIdentity(uarfcn, null, new RrcCellIdentity((int)msg.CellId));
            AddUraIdentity(uarfcn, null, (int)msg.UraId);
        }
    }
}
