/*
 * Turns the TD-SCDMA neighbour list in NorvelioGsmNeighborCellInformation messages into pairs of
 * UARFCN and cell parameter id. The resulting list goes to the inherited CreateIfChanged.
 * Activation tries the Norvelio receiver first and then the inherited SharedComposerTask, combined
 * in a Choice.
 */
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Shared.Internal;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Tdscdma;

namespace NORRIRA.Refinement.Norvelio.Internal
{
    [ComposerDependency(MessageIdentity.NorvelioGsmNeighborCellInformation)]
    [ComposerProducerIdentity(ProducerIdentity.Common)]
    public class InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdComposer : Shared.Internal.InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The Norvelio receiver is listed ahead of the shared task.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NorvelioGsmNeighborCellInformation>(
                            msg => msg.IsMessage(MessageIdentity.NorvelioGsmNeighborCellInformation),
                            OnNorvelioGsmNeighborCellInformationMessage),
                    base.SharedComposerTask
                    );
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new InternalIntersystemTdscdmaNeighborUarfcnCellParameterIdComposer();
        }

        private void OnNorvelioGsmNeighborCellInformationMessage(NorvelioGsmNeighborCellInformation msg)
        {
            // The null checks come after TryDecodeMessage and run left to right, so parameters is
            // tested before it is dereferenced. A message without valid TD-SCDMA measurements
            // produces no list.
            if (msg.TryDecodeMessage() && msg.ValidTdscdmaMeasurements &&
                msg.parameters != null && msg.parameters.OptionalGsmNeighborCellInformation != null)
            {
                // attempt to extract the TD neighbor list select
                var tdNeighbors = msg.parameters.OptionalGsmNeighborCellInformation.OptionalTdNeighbors;

                // if it doesn't exist... no worries
                if (tdNeighbors != null)
                {
                    // turn it into a series of TdscdmaUarfcnCellParameterId
                    var uarfcnList = tdNeighbors
                        .Select(neighbor => new { neighbor, uarfcn = new NORRIRA.Business.Uarfcn((short)neighbor.Uarfcn.Value) })
                        .Select(unc => new { unc.neighbor, unc.uarfcn, cpid = unc.neighbor.CellParameterId.Value })
                        .Select(unc => new TdscdmaUarfcnCellParameterId(unc.uarfcn, unc.cpid))
                        .ToList();

                    // The list keeps the neighbour order. Each neighbour's UARFCN is cast to short
                    // before the Uarfcn is built. An empty neighbour list yields an empty list,
                    // which is still passed on.
                    base.CreateIfChanged(msg.UtcTime, uarfcnList);
                }
            }
        }
    }

}
