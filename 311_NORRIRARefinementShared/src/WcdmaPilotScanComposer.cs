/*
 * Base composer for WCDMA pilot scans that adds uplink interference learned from decoded SIB7
 * messages to the scan items. Each SIB7 stores its UL interference under the cell's UARFCN and
 * primary scrambling code. When a pilot scan is added, items whose UARFCN and scrambling code
 * match a stored entry get that value before the scan goes to the base class. An equipment
 * disconnect clears both the scan data and the interference table and then creates output; an
 * out-of-context radio technology element, or one that is not WCDMA, clears only the scan data and
 * creates output.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Wcdma;
using NORRIRA.Refinement.Utility.WcdmaScanning;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock7)]
    public abstract class WcdmaPilotScanComposer
        : NORRIRA.InformationElement.WcdmaPilotScanComposer
    {
        /// <summary>
        /// Uplink interference per UARFCN and scrambling code pair; the latest SIB7 for a pair
        /// overwrites the earlier value.
        /// </summary>
        private readonly Dictionary<WcdmaUarfcnScramblingCode, short>
            listUlInteference;

        protected WcdmaPilotScanComposer()
        {
            this.listUlInteference = new Dictionary<WcdmaUarfcnScramblingCode, short>();
        }

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock7>(
                        msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock7),
                        OnRrcSystemInformationBlock7)
                );
            }
        }

        protected virtual void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.ClearAllData();
            // Only the disconnect path empties this table; a radio technology change keeps it.
            this.listUlInteference.Clear();
            this.Create(ie.UtcTime);
        }

        private NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;

        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get
            {
                return this.latestRadioTechnology;
            }
            private set
            {
                this.latestRadioTechnology = value;
            }
        }

        protected override void AddPilotScanWithZeroBasedScanId(int scanId, WcdmaPilotScanData scanData)
        {
            Uarfcn uarfcn = scanData.ScannedUarfcn;

            foreach(WcdmaPilotScanDataItem item in scanData.Items)
            {
                WcdmaUarfcnScramblingCode code = new WcdmaUarfcnScramblingCode(uarfcn, item.ScramblingCode);
                short ulInterference;
                // The key pairs the scan's UARFCN with each item's scrambling code, so a SIB7 from
                // another frequency never matches. Items without a match keep the uplink
                // interference they already had.
                if(this.listUlInteference.TryGetValue(
                        code,
                        out ulInterference))
                {
                    item.UplinkInterference = ulInterference;
                }
            }

            // Items are enriched first, so the base class receives them already carrying the
            // interference values.
            base.AddPilotScanWithZeroBasedScanId(scanId, scanData);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // An in-context element clears the data and emits only when the technology is not
            // WCDMA; an element that fails the check takes the else branch and also clears and
            // emits.
            if(NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                if(ie.Value != RadioTechnology.WCDMA)
                {
                    base.ClearAllData();
                    this.Create(ie.UtcTime);
                }
            }
            else
            {
                this.ClearAllData();
                this.Create(ie.UtcTime);
            }

            // Stored in every case, including out-of-context elements, so derived composers see
            // the most recent one.
            this.LatestRadioTechnology = ie;
        }

        private void OnRrcSystemInformationBlock7(RrcSystemInformationBlock7 msg)
        {
            if(msg.TryDecodeMessage())
            {
                // Frequency and scrambling code are read from the decoder context rather than the
                // message body, and narrowed to short.
                Uarfcn uarfcn
                    = new Uarfcn((short)msg.Context.GetInformationElementUInt32(
                            DecoderContextInformationUInt32.Frequency));
                ScramblingCode scramblingCode
                    = new ScramblingCode((short)msg.Context.GetInformationElementUInt32(
                            DecoderContextInformationUInt32.PrimaryScramblingCode),
                            false);

                // Only SIB7s that carry the optional UL interference field update the table;
                // others leave the previous value in place.
                if(msg.contents != null
                    && msg.contents.Optionalfddul_Interference != null)
                {
                    this.listUlInteference[
                            new WcdmaUarfcnScramblingCode(uarfcn, scramblingCode)]
                        = (short)msg.contents.Optionalfddul_Interference.UL_Interference;
                }
            }
        }
    }
}
