/*
 * Builds a list of WCDMA neighbours from each decoded Quavilor EDGE 3G neighbour message. It
 * passes the whole list, with the message time, to the base class, whose task handles every other
 * input. Entries whose UARFCN or primary scrambling code is zero are skipped, and every other
 * entry becomes a neighbour with Ec/No in dB and RSCP in dBm. A message that fails to decode
 * changes nothing, but one with no valid entries still passes an empty list on.
 */
using System.Collections.Generic;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Script = NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor
{
    /// <summary>
    /// Quavilor source for 3G neighbours seen while on an EDGE connection. The neighbour list comes
    /// from the QuavilorEdge3gNeighborCellInfo message.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    [ComposerDependency(MessageIdentity.QuavilorEdge3gNeighborCellInfo)]
    public class IntersystemWcdmaNeighborComposer : 
        NORRIRA.Refinement.Shared.IntersystemWcdmaNeighborComposer
    {
        public IntersystemWcdmaNeighborComposer()
        {
        }

        protected override IComposerTask OnActivate() 
        {
            // Handles the Quavilor neighbour message in this class and leaves every other input to
            // the shared base task.
            return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<QuavilorEdge3GNeighborCellInfoMessage>(
                delegate(IIdentifiable msg)
                {
                    return msg.IsMessage(MessageIdentity.QuavilorEdge3gNeighborCellInfo);
                }, 
                this.OnQuavilorEdge3GNeighborCellInfoMessage), 
                base.BaseComposerTask });
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this Quavilor subclass so that a default instance keeps the Quavilor message
            // handling.
            return new IntersystemWcdmaNeighborComposer();
        }

        private void OnQuavilorEdge3GNeighborCellInfoMessage(QuavilorEdge3GNeighborCellInfoMessage msg)
        {
            List<IntersystemWcdmaNeighbor> intersystemWcdmaNeighbors;
            if (msg.TryDecodeMessage())
            {
                // A fresh list is built for each message, so this class never carries neighbours
                // over from one message to the next.
                intersystemWcdmaNeighbors = new List<IntersystemWcdmaNeighbor>();
                IntersystemWcdmaNeighbor intersystemWcdmaNeighbor =null;
                foreach (QuavilorEdge3GNeighborCellInfoMessage.WcdmaNeighborsElement wcdmaNeighborInfo in msg.WcdmaNeighbors)
                {
                    if (!IntersystemWcdmaNeighborComposer.TryCreateNeighbor(wcdmaNeighborInfo, out intersystemWcdmaNeighbor))
                    {
                        continue;
                    }
                    intersystemWcdmaNeighbors.Add(intersystemWcdmaNeighbor);
                }
                // This is called even when the list is empty, so the base class also sees messages
                // that hold no usable neighbours.
                base.CreateFromIntersystemWcdmaNeighborList(intersystemWcdmaNeighbors, msg.UtcTime);
            }
        }

        /// <summary>
        /// Returns false with a null neighbour for an invalid entry, so the loop can skip it
        /// without a separate null check.
        /// </summary>
        private static bool TryCreateNeighbor(QuavilorEdge3GNeighborCellInfoMessage.WcdmaNeighborsElement neighbor, out IntersystemWcdmaNeighbor newNeighbor)
        {
            bool flag;
            if (!IntersystemWcdmaNeighborComposer.IsNeighborValid(neighbor))
            {
                newNeighbor = null;
                flag = false;
                return flag;
            }
            newNeighbor = new IntersystemWcdmaNeighbor(new Uarfcn((short)neighbor.Uarfcn), (short)neighbor.PrimaryScramblingCode);
            // These locals refer to the same object as newNeighbor, so setting EcNo and Rscp
            // through them fills in the neighbour that is returned.
            IntersystemWcdmaNeighbor intersystemWcdmaNeighbor = newNeighbor;
            intersystemWcdmaNeighbor.EcNo = new EcNo(neighbor.EcNo, NORRIRA.DataModel.Unit.Decibel);
            IntersystemWcdmaNeighbor intersystemWcdmaNeighbor1 = newNeighbor;
            intersystemWcdmaNeighbor1.Rscp = new ReceivedSignalCodePower(neighbor.Rscp, NORRIRA.DataModel.Unit.DecibelMilliwatt);
            flag = true;
            return flag;
        }

        private static bool IsNeighborValid(QuavilorEdge3GNeighborCellInfoMessage.WcdmaNeighborsElement neighbor)
        {
            // An entry is valid only when both its UARFCN and its primary scrambling code are
            // non-zero. A zero in either marks the entry to be skipped.
            return (neighbor.Uarfcn == 0 ? false : neighbor.PrimaryScramblingCode != 0);
        }
    }
}
