/*
 * Tracks the country code and network code of the current UMTS serving cell and publishes them
 * through UpdateValues. Codes are remembered per cell, keyed by the pair of UARFCN and primary
 * scrambling code. RRC connection requests and GMM attach accepts publish their codes at once and
 * store them for the current cell. Master information blocks set fallback codes and store codes
 * for the cell they describe. A new UARFCN or scrambling code only sets CheckGalsarenMnc, and the
 * next OnFinalCompose2 looks the cell up, falling back to the MIB values. Disconnects and radio
 * technology changes publish invalid codes.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Wcdma;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared.Internal
{
    /// <summary>
    /// Each dependency here matches one Receive branch in BaseComposerTask.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.GmmAttachAccept)]
    [ComposerDependency(InformationElementIdentity.InterfaceToTerminal)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingCellScramblingCode)]
    [ComposerDependency(InformationElementIdentity.UtranServingCellUarfcn)]
    [ComposerDependency(MessageIdentity.RrcConnectionRequest)]
    [ComposerDependency(MessageIdentity.RrcMasterInformationBlock)]
    public abstract class InternalUmtsServingCellPlmnComposer : NORRIRA.InformationElement.InternalUmtsServingCellPlmnComposer
    {
        /// <summary>
        /// Country codes learned per cell. Only valid codes are stored, and no code here removes
        /// entries, so a code learned for a cell is reused whenever that key comes back.
        /// </summary>
        private readonly Dictionary<WcdmaUarfcnScramblingCode, Business.MobileCountryCode> galsarenMap =
            new Dictionary<WcdmaUarfcnScramblingCode, Business.MobileCountryCode>();

        private readonly Dictionary<WcdmaUarfcnScramblingCode, Business.MobileNetworkCode> mncMap =
            new Dictionary<WcdmaUarfcnScramblingCode, Business.MobileNetworkCode>();

        /// <summary> Extracted value of <see cref="RrcMasterInformationBlock"/> message. </summary>
        private Business.MobileCountryCode fallbackGalsaren;

        /// <summary> Extracted value of <see cref="RrcMasterInformationBlock"/> message. </summary>
        private Business.MobileNetworkCode fallbackMnc;

        /// <summary> Latest <see cref="WcdmaServingCellScramblingCode"/> value. </summary>
        private WcdmaServingCellScramblingCode latestWcdmaServingCellScramblingCode;

        /// <summary> Latest <see cref="UtranServingCellUarfcn"/> value. </summary>
        private UtranServingCellUarfcn latestUtranServingCellUarfcn;

        private RadioTechnology latestRadioTechnology;

        /// <summary>
        /// Set when either cell identifier changes and cleared by OnFinalCompose2 after its lookup.
        /// </summary>
        private bool checkGalsarenMnc;

        /// <summary>
        /// Gets the <see cref="IComposerTask"/> base.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each incoming item is matched by its identity predicate and routed to one
                // handler below; derived classes build their tasks on this.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.InterfaceToTerminal),
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),
                    ComposerTaskBuilder.Receive<WcdmaServingCellScramblingCode>(
                        ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCellScramblingCode),
                        OnWcdmaServingCellScramblingCode),
                    ComposerTaskBuilder.Receive<UtranServingCellUarfcn>(
                        ie => ie.IsInformationElement(InformationElementIdentity.UtranServingCellUarfcn),
                        OnUtranServingCellUarfcn),
                    ComposerTaskBuilder.Receive<RrcConnectionRequest>(
                        msg => msg.IsMessage(MessageIdentity.RrcConnectionRequest),
                        OnRrcConnectionRequest),
                    ComposerTaskBuilder.Receive<GmmAttachAccept>(
                        msg => msg.IsMessage(MessageIdentity.GmmAttachAccept),
                        OnAttachAccept),
                    ComposerTaskBuilder.Receive<RrcMasterInformationBlock>(
                        msg => msg.IsMessage(MessageIdentity.RrcMasterInformationBlock),
                        OnRrcMasterInformationBlock));
            }
        }

        /// <summary>
        /// Calls when information has updated.
        /// </summary>
        /// <param name="producerInput">Producer input.</param>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // The lookup runs only after a cell identifier changed, so codes published directly by
            // a message are not replaced on every compose.
            if (CheckGalsarenMnc)
            {
                // Both identifiers are needed to build the key; if either is missing or invalid,
                // no lookup happens, yet the flag is still cleared below.
                if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestUtranServingCellUarfcn) &&
                    Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestWcdmaServingCellScramblingCode))
                {
                    var key = new WcdmaUarfcnScramblingCode(
                        this.latestUtranServingCellUarfcn.Value, this.latestWcdmaServingCellScramblingCode.Value);

                    Business.MobileCountryCode galsarenOut;
                    Business.MobileNetworkCode mncOut;

                    // For example, if key (10700, 12) was never learned from a message, the
                    // country code falls back to the latest MIB value.
                    if (!this.galsarenMap.TryGetValue(key, out galsarenOut))
                    {
                        galsarenOut = this.fallbackGalsaren;
                    }

                    if (!this.mncMap.TryGetValue(key, out mncOut))
                    {
                        mncOut = this.fallbackMnc;
                    }

                    // The fallbacks stay null until a MIB with codes is decoded, in which case
                    // invalid codes are published.
                    UpdateValues(galsarenOut ?? Business.MobileCountryCode.InvalidValue, mncOut ?? Business.MobileNetworkCode.InvalidValue);
                }

                // Cleared even when no key could be built, so the next lookup waits for another
                // identifier update or for a derived class to set the flag.
                CheckGalsarenMnc = false;
            }

            // The base compose runs whether or not a lookup happened.
            base.OnFinalCompose2(producerInput);
        }

        protected RadioTechnology LatestRadioTechnology
        {
            get { return latestRadioTechnology; }
            private set { latestRadioTechnology = value; }
        }

        /// <summary>
        /// Does nothing until both identifiers are valid, so codes arriving before them are
        /// published by the caller but not remembered.
        /// </summary>
        protected void UpdateMapsForCurrentServingCell(Business.MobileCountryCode mobileCountryCode, Business.MobileNetworkCode mobileNetworkCode)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestUtranServingCellUarfcn) &&
                Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestWcdmaServingCellScramblingCode))
            {
                var key = new WcdmaUarfcnScramblingCode(
                    this.latestUtranServingCellUarfcn.Value, this.latestWcdmaServingCellScramblingCode.Value);

                UpdateMapsForCell(key, mobileCountryCode, mobileNetworkCode);
            }
        }

        /// <summary>
        /// Each code is checked separately. A valid country code with an invalid network code
        /// updates only the country map, and a valid code replaces any earlier entry for the same
        /// key.
        /// </summary>
        protected void UpdateMapsForCell(WcdmaUarfcnScramblingCode key, Business.MobileCountryCode mobileCountryCode, Business.MobileNetworkCode mobileNetworkCode)
        {
            if (mobileCountryCode != null && mobileCountryCode.IsValid)
            {
                this.galsarenMap[key] = mobileCountryCode;
            }

            if (mobileNetworkCode != null && mobileNetworkCode.IsValid)
            {
                this.mncMap[key] = mobileNetworkCode;
            }
        }

        /// <summary>
        /// Derived classes can set this to force a map lookup on the next compose.
        /// </summary>
        protected bool CheckGalsarenMnc
        {
            get
            {
                return this.checkGalsarenMnc;
            }

            set
            {
                this.checkGalsarenMnc = value;
            }
        }

        #region Private Helpers

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Only the published values are cleared; the maps and fallbacks stay for later
            // lookups.
            UpdateValues(Business.MobileCountryCode.InvalidValue, Business.MobileNetworkCode.InvalidValue);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Stored before the invalid codes are published, because a technology change means the
            // current codes no longer apply.
            LatestRadioTechnology = ie;

            UpdateValues(Business.MobileCountryCode.InvalidValue, Business.MobileNetworkCode.InvalidValue);
        }

        private void OnWcdmaServingCellScramblingCode(WcdmaServingCellScramblingCode ie)
        {
            this.latestWcdmaServingCellScramblingCode = ie;
            // The lookup is deferred to OnFinalCompose2, so it uses whichever UARFCN and
            // scrambling code are latest at that point.
            this.CheckGalsarenMnc = true;
        }

        private void OnUtranServingCellUarfcn(UtranServingCellUarfcn ie)
        {
            this.latestUtranServingCellUarfcn = ie;
            this.CheckGalsarenMnc = true;
        }

        private void OnRrcMasterInformationBlock(RrcMasterInformationBlock msg)
        {
            if (msg.TryDecodeMessage())
            {
                // uint.MaxValue is the default when the decoder context lacks the value and is
                // tested below as meaning absent.
                var uarfcnMaybe = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.ColDlUarfcn, uint.MaxValue);
                var scramblingCodeMaybe = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.PrimaryScramblingCode, uint.MaxValue);

                var msgGalsaren = msg.GetalvoZoCountryCode();

                // A null code keeps the previous fallback instead of erasing it.
                if (msgGalsaren != null)
                {
                    this.fallbackGalsaren = msgGalsaren;
                }

                var msgMnc = msg.GetalvoZoNetworkCode();
                
                if (msgMnc != null)
                {
                    this.fallbackMnc = msgMnc;
                }

                // A cell entry is written only when both identifiers were decoded; each is
                // narrowed to short, so a UARFCN of 10700 becomes Uarfcn(10700).
                if (uarfcnMaybe != uint.MaxValue && scramblingCodeMaybe != uint.MaxValue)
                {
                    UpdateMapsForCell(new WcdmaUarfcnScramblingCode(new Business.Uarfcn((short)uarfcnMaybe), new Business.ScramblingCode((short)scramblingCodeMaybe, false)), msgGalsaren, msgMnc);
                }
            }
        }

        private void OnRrcConnectionRequest(RrcConnectionRequest msg)
        {
            // Only requests whose initial UE identity carries TMSI and LAI hold a PLMN; other
            // requests are ignored.
            if (msg.TryDecodeMessage() && msg.initialUE_Identity.Optionaltmsi_and_LAI != null)
            {
                var plmn = msg.initialUE_Identity.Optionaltmsi_and_LAI.lai.plmn_Identity;

                var galsarenMaybe = plmn.ExtractalvoZoCountryCode();
                var mncMaybe = plmn.ExtractalvoZoNetworkCode();

                // The codes are stored for the current cell first and then published as they are;
                // the map update skips invalid codes, but UpdateValues receives them unchanged.
                UpdateMapsForCurrentServingCell(galsarenMaybe, mncMaybe);
                UpdateValues(galsarenMaybe, mncMaybe);
            }
        }

        private void OnAttachAccept(GmmAttachAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The PLMN comes from the routing area's location area identification and follows
                // the same store-then-publish path as the RRC request.
                var plmn = msg.RoutingAreaIdentification.lai.plmn;

                var galsarenMaybe = plmn.ExtractalvoZoCountryCode();
                var mncMaybe = plmn.ExtractalvoZoNetworkCode();

                UpdateMapsForCurrentServingCell(galsarenMaybe, mncMaybe);
                UpdateValues(galsarenMaybe, mncMaybe);
            }
        }

        #endregion
    }
}
