/*
 * Adapts the shared WCDMA scanned-PLMN composer to the PCTEL API scan producer. It adds no
 * handlers of its own and runs the shared task that is built from layer-3 data.
 */
using NORRIRA.Decoder.Messages;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.PCTEL.Enums;
using NORRIRA.InformationElement.EquipmentInformation;
using NORRIRA.InformationElement.Event;
using NORRIRA.InformationElement.Scanning;
using NORRIRA.InformationElement.Position;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Refinement.Shared.Scanning;
using NORRIRA.Business;

namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Scanning
{
    [ComposerProducerIdentity(ProducerId.PctelApiScan)]
    public class WcdmaScannedPlmnComposer : NORRIRA.Refinement.Shared.Scanning.WcdmaScannedPlmnComposer
    {
        #region Protected methods
        protected override IComposerTask OnActivate()
        {
            // Runs the base class's layer-3 task as it is, with no PCTEL-specific receivers added.
            return this.SharedFromLayer3ComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this PCTEL subclass so that default instances keep the producer identity
            // attribute.
            return new WcdmaScannedPlmnComposer();
        }
        #endregion
    }
}
