using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Datang;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using MessageIdentification = NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Datang
{
    /// <summary>
    /// Gsm Neighbor Info Composer
    /// </summary>
    [ComposerDependency(MessageIdentity.DatangGsmNeighborCellInformation)]
    [ComposerProducerIdentity(ProducerIdentity.DatangInformationElementProducer)]
    public class GsmNeighborComposer : Shared.GsmNeighborComposer
    {
        /// <summary>
        /// We need a table to map datang network band tag to static PairedBand object.
        /// Because we received band id from network.
        /// </summary>
        private static Dictionary<byte, PairedBand> bandTable;

        /// <summary>
        /// Creates a GsmNeighborComposer instance.
        /// </summary>
        public GsmNeighborComposer()
        {
        }

        /// <summary>
        /// Called when a composer task is activated by the external framework.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Only the GSM neighbour message is handled here; anything else this composer reacts
            // to goes to the base task.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<DatangGsmNeighborCellInformation>(
                    msg => msg.IsMessage(MessageIdentity.DatangGsmNeighborCellInformation),
                    OnDatangGsmNeighborCellInformationMessage),
                    BaseComposerTask);
        }

        /// <summary>
        /// Called when a GsmNeighborComposer object is being created.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Each new instance starts with an empty CellList; only the static band table is
            // shared between instances.
            return new GsmNeighborComposer();
        }

        /// <summary>
        /// Createds the PairedBand object based on network band tag.
        /// </summary>
        /// <param name="datangBand">
        /// Input network band tag.
        /// </param>
        /// <returns>
        /// Return corresponding static PairedBand object.
        /// </returns>
        private static PairedBand CreatePairedBand(byte datangBand)
        {
            PairedBand result;
            // TryGetValue leaves result null for any tag outside 0 to 7, so an unknown band tag
            // gives a null Band rather than an exception.
            bandTable.TryGetValue(datangBand, out result);
            return result;
        }

        /// <summary>
        /// Invoked when the GSM neighbor cell information message has arrived.
        /// </summary>
        /// <param name="msg">
        /// Received message object.
        /// </param>
        private void OnDatangGsmNeighborCellInformationMessage(DatangGsmNeighborCellInformation msg)
        {
            // If decoding fails, nothing is cleared and the previous neighbour list is kept as it
            // was.
            if (msg.TryDecodeMessage())
            {
                // Get neighbor information from parameters container
                var information = msg.parameters.OptionalGsmNeighborCellInformation;

                // Clear current neighbor cell list (we only need the neighbors received in
                // this message)
                CellList.Clear();

                // Discard the pending updated information elements
                CellList.GetUpdatedInformationElementsAndClear();

                // Case: When Datang MS has GSM neighbor information inside message
                if (information != null)
                {
                    // Check if the neighbor list is available
                    if (information.OptionalGsmNeighbors != null)
                    {
                        // Collection to hold GSM neighbor cell information objects
                        Collection<GsmNeighborCell> list = new Collection<GsmNeighborCell>();

                        // First pass: build the cells so CellList holds exactly this message's
                        // neighbours before the reselection values are applied by ARFCN below.
                        foreach (IeGsmNeighborCellInformation.GsmNeighborsElement neighbor in information.OptionalGsmNeighbors)
                        {
                            GsmNeighborCell cell = new GsmNeighborCell();
                            // The raw ARFCN is cast to short; the second pass casts it the same
                            // way so both passes use the same key.
                            cell.Arfcn = new GsmArfcn((short)neighbor.Arfcn);
                            // Band is null when the tag is not in bandTable.
                            cell.Band = CreatePairedBand(neighbor.Band);
                            cell.Bsic = new GsmBsic(neighbor.Bsic);
                            cell.SignalStrength = DatangUtility.CreateSignalStrength(neighbor.SignalLevel);
                            list.Add(cell);
                        }

                        // Update the neighbor cells with the received information
                        CellList.UpdateFromMeasurementReport(list);

                        // update the neighbor cell C1, C2, C31 and C32 parameters
                        foreach (IeGsmNeighborCellInformation.GsmNeighborsElement neighbor in information.OptionalGsmNeighbors)
                        {
                            // Reselection values are looked up by ARFCN, so this pass must run
                            // after UpdateFromMeasurementReport has added the cells.
                            GsmArfcn arfcn = new GsmArfcn((short)neighbor.Arfcn);
                            // C1 is always present in the message; C2, C31 and C32 are optional
                            // and are only set when sent.
                            CellList.UpdateC1ByArfcn(DatangUtility.CreateCellReselectionParameter(neighbor.C1), arfcn);

                            // Check optional C2, C31, C32 parameter
                            if (neighbor.OptionalC2 != null)
                            {
                                CellList.UpdateC2ByArfcn(DatangUtility.CreateCellReselectionParameter(neighbor.OptionalC2.C2), arfcn);
                            }

                            if (neighbor.OptionalC31 != null)
                            {
                                CellList.UpdateC31ByArfcn(DatangUtility.CreateCellReselectionParameter(neighbor.OptionalC31.C31), arfcn);
                            }

                            if (neighbor.OptionalC32 != null)
                            {
                                CellList.UpdateC32ByArfcn(DatangUtility.CreateCellReselectionParameter(neighbor.OptionalC32.C32), arfcn);
                            }
                        }

                        // Create information elements
                        CreateInformationElements(msg.UtcTime);
                    }
                    else
                    {
                        // Case: no GSM neighbor information is available
                        CreateGsmNeighborOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// Runs once before the first use of the class; the table is filled in a local and assigned
        /// only when complete, so bandTable is never seen half built.
        /// </summary>
        static GsmNeighborComposer()
        {
            Dictionary<byte, PairedBand> tempBandTable = new Dictionary<byte, PairedBand>();

            // Keys are the band tags sent by the phone, 0 to 7; any other tag maps to no band.
            tempBandTable.Add((byte)0, Gsm.BandP900);
            tempBandTable.Add((byte)1, Gsm.BandE900);
            tempBandTable.Add((byte)2, Gsm.BandR900);
            tempBandTable.Add((byte)3, Gsm.Band1800);
            tempBandTable.Add((byte)4, Gsm.Band1900);
            tempBandTable.Add((byte)5, Gsm.Band450);
            tempBandTable.Add((byte)6, Gsm.Band480);
            tempBandTable.Add((byte)7, Gsm.Band850);
            bandTable = tempBandTable;
        }
    }
}
