/*
 * Tracks which location area code belongs to each WCDMA serving cell, keyed by UARFCN and primary
 * scrambling code, and reports it for the current serving cell. Decoded location updating, attach
 * and routing area update accepts and protocol reports supply a LAC, which is tied to the latest
 * serving UARFCN and scrambling code. SIB1 instead ties its LAC to the UARFCN and scrambling code
 * held in its decoder context. When no usable serving cell is known, the LAC and its time are
 * parked and attached to the next unknown serving cell composed within 500 ms. OnFinalCompose2
 * looks up the current cell and passes its LAC and routing area code to UpdateValues, or clears
 * them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Wcdma;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Shared.Internal
{
    /// <summary>
    /// Each attribute names a message or information element that one of the eight receive branches
    /// of BaseComposerTask handles.
    /// </summary>
    [ComposerDependency(MessageIdentity.GmmRoutingAreaUpdateAccept)]
    [ComposerDependency(MessageIdentity.GmmAttachAccept)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingCellScramblingCode)]
    [ComposerDependency(InformationElementIdentity.UtranServingCellUarfcn)]
    [ComposerDependency(InformationElementIdentity.RrcState)]
    [ComposerDependency(MessageIdentity.LocationUpdatingAccept)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock1)]
    [ComposerDependency(MessageIdentity.WcdmaProtocolReport)]
    public abstract class InternalWcdmaServingCellIdentityComposer : NORRIRA.InformationElement.InternalWcdmaServingCellIdentityComposer
    {
        /// <summary>
        /// One entry per UARFCN and scrambling code pair. Nothing in this class removes entries,
        /// and a later LAC for the same pair replaces the earlier one.
        /// </summary>
        private readonly Dictionary<WcdmaUarfcnScramblingCode, WcdmaCellIdentification> cellIdentityMap = new Dictionary<WcdmaUarfcnScramblingCode, WcdmaCellIdentification>();
        private WcdmaServingCellScramblingCode latestWcdmaServingCellScramblingCode;
        private UtranServingCellUarfcn latestUtranServingCellUarfcn;
        private RrcState latestRrcState;
        /// <summary>
        /// Parked LAC and its message time, set only when no usable serving cell was known. Only
        /// the newest is kept, and OnFinalCompose2 either adopts or discards it.
        /// </summary>
        private UtcTime timestampOfLocationAreaCodeWithNoServing;
		private LocationAreaCode locationAreaCodeReceivedWhileNoServingCell;

		[SuppressMessage("Microsoft.Maintainability", "CA1502",
		Justification = "This is the pattern we use and it is easily maintained")]
		protected virtual IComposerTask BaseComposerTask
		{
			get
			{
				// Routes each incoming item to the branch whose filter matches. The scrambling
				// code and UARFCN branches only store the latest value for final compose, while
				// the other branches feed the map or the RRC state.
				return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<LocationUpdatingAccept>(
						msg => msg.IsMessage(MessageIdentity.LocationUpdatingAccept),
						OnLocationUpdatingAccept),
				ComposerTaskBuilder.Receive<RrcSystemInformationBlock1>(
						msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock1),
						OnRrcSystemInformationBlock1),
				ComposerTaskBuilder.Receive<RrcState>(ie => ie.IsInformationElement(InformationElementIdentity.RrcState), OnRrcState),
				ComposerTaskBuilder.Receive<WcdmaServingCellScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingCellScramblingCode),
						ie => latestWcdmaServingCellScramblingCode = ie),
				ComposerTaskBuilder.Receive<UtranServingCellUarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.UtranServingCellUarfcn),
						ie => latestUtranServingCellUarfcn = ie),
				ComposerTaskBuilder.Receive<GmmAttachAccept>(
						msg => msg.IsMessage(MessageIdentity.GmmAttachAccept),
						OnAttachAccept),
				ComposerTaskBuilder.Receive<GmmRoutingAreaUpdateAccept>(
						msg => msg.IsMessage(MessageIdentity.GmmRoutingAreaUpdateAccept),
						OnGmmRoutingAreaUpdatingAccept),
				ComposerTaskBuilder.Receive<WcdmaProtocolReport>(
						ie => ie.IsMessage(MessageIdentity.WcdmaProtocolReport),
						OnWcdmaProtocolReport));
			}
		}

		protected override void OnFinalCompose2(IIdentifiable producerInput)
		{
			// When a subclass returns true from ForceUpdate, the whole lookup is skipped and only
			// the base composition runs.
			if (!ForceUpdate)
			{
				// Without a valid serving UARFCN and scrambling code there is no cell to look up,
				// so both outputs are cleared. In IDLE the lookup is skipped, so values cleared by
				// OnRrcState stay cleared. A missing or invalid RRC state does not block the
				// lookup.
				if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestWcdmaServingCellScramblingCode) || !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestUtranServingCellUarfcn))
					UpdateValues(null, null);
				else if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(latestRrcState) || latestRrcState.Value != RrcStateValue.IDLE)
				{
					WcdmaUarfcnScramblingCode key = new WcdmaUarfcnScramblingCode(latestUtranServingCellUarfcn.Value, latestWcdmaServingCellScramblingCode.Value);
					WcdmaCellIdentification wcdmaCellIdentification;
					if (cellIdentityMap.TryGetValue(key, out wcdmaCellIdentification))
						UpdateValues(wcdmaCellIdentification.LocationAreaCode, wcdmaCellIdentification.RoutingAreaCode);
					else
					{
						// The parked LAC is adopted for this unknown cell only if it is less than
						// 500 ms older than this input. For example, a LAC parked at 10.000 s and
						// composed at 10.300 s is stored under the current key and output with no
						// routing area code; at 10.600 s it is only dropped.
						if (locationAreaCodeReceivedWhileNoServingCell != null && producerInput.UtcTime - timestampOfLocationAreaCodeWithNoServing < TimeSpan.FromMilliseconds(500))
						{
							AddLocationAreaCode(locationAreaCodeReceivedWhileNoServingCell, producerInput.UtcTime);
							UpdateValues(locationAreaCodeReceivedWhileNoServingCell, null);
						}
						// The parked LAC is cleared either way, so it is attached to at most one
						// cell.
						timestampOfLocationAreaCodeWithNoServing = null;
						locationAreaCodeReceivedWhileNoServingCell = null;
					}
				}
			}
			base.OnFinalCompose2(producerInput);
		}

		/// <summary>
		/// Ties the LAC to the latest serving UARFCN and scrambling code IEs. If either is absent
		/// or out of context, the LAC is parked instead.
		/// </summary>
		protected void AddLocationAreaCode(LocationAreaCode lac, UtcTime time)
		{
			AddLocationAreaCode(latestUtranServingCellUarfcn, latestWcdmaServingCellScramblingCode, lac, time);
			
		}

		/// <summary>
		/// Stores the LAC for a cell when both identifiers are valid. Invalid values, as passed by
		/// the private overload, take the parking branch.
		/// </summary>
		protected void AddLocationAreaCode(Uarfcn uarfcn, ScramblingCode sc, LocationAreaCode lac, UtcTime time)
		{
			if (sc.IsValid && uarfcn.IsValid)
			{
				WcdmaUarfcnScramblingCode key = new WcdmaUarfcnScramblingCode(uarfcn, sc);
				// An existing entry keeps its routing area code and only its LAC changes. A new
				// entry starts with no routing area code.
				if (cellIdentityMap.ContainsKey(key))
					cellIdentityMap[key] = new WcdmaCellIdentification(lac, cellIdentityMap[key].RoutingAreaCode);
				else
					cellIdentityMap[key] = new WcdmaCellIdentification(lac, null);
			}
			else
			{
				timestampOfLocationAreaCodeWithNoServing = time;
				locationAreaCodeReceivedWhileNoServingCell = lac;
			}
		}

        /// <summary>
        /// Defaults to false; OnFinalCompose2 shows what true skips.
        /// </summary>
        protected virtual bool ForceUpdate
        {
            get { return false; }
        }

		/// <summary>
		/// The IEs are checked with IsNotNullAndInContext rather than the IsNotNullAndIsValid used
		/// in OnFinalCompose2. A failed check becomes an invalid UARFCN and scrambling code, so the
		/// public overload parks the LAC.
		/// </summary>
		private void AddLocationAreaCode(UtranServingCellUarfcn utranServingCellUarfcn, WcdmaServingCellScramblingCode wcdmaServingCellScramblingCode, LocationAreaCode lac, UtcTime time)
		{
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(utranServingCellUarfcn) || !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(wcdmaServingCellScramblingCode))
				AddLocationAreaCode(Uarfcn.InvalidValue, ScramblingCode.InvalidValue, lac, time);
			else
				AddLocationAreaCode(utranServingCellUarfcn.Value, wcdmaServingCellScramblingCode.Value, lac, time);
		}

		private void OnLocationUpdatingAccept(LocationUpdatingAccept msg)
		{
			// Each accept handler acts only on messages that decode, and takes the LAC from the
			// location area identification inside the message.
			if (msg.TryDecodeMessage())
			{
				LocationAreaCode lac = new LocationAreaCode(msg.locationAreaIdentification.Lac);
				AddLocationAreaCode(lac, msg.UtcTime);
			}
		}

        private void OnGmmRoutingAreaUpdatingAccept(GmmRoutingAreaUpdateAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                LocationAreaCode lac = new LocationAreaCode(msg.RoutingAreaIdentification.lai.Lac);
                AddLocationAreaCode(lac, msg.UtcTime);
            }
        }

        private void OnRrcSystemInformationBlock1(RrcSystemInformationBlock1 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // uint.MaxValue is the fallback when the decoder context lacks the value, so it
                // marks an absent UARFCN or scrambling code.
                uint uarfcn = msg.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.Uarfcn, uint.MaxValue);
                uint primaryScramblingCode = msg.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.PrimaryScramblingCode, uint.MaxValue);
                // SIB1 names its own cell through the decoder context, so this LAC is stored under
                // that pair rather than the latest serving IEs. It also needs the optional NAS
                // system info to be present.
                if (uarfcn != uint.MaxValue && primaryScramblingCode != uint.MaxValue && msg.contents.cn_CommonGSM_MAP_NAS_SysInfo.info.OptionalDATA != null)
                {
                    LocationAreaCode lac = new LocationAreaCode(msg.contents.cn_CommonGSM_MAP_NAS_SysInfo.info.OptionalDATA.LAC);
                    // Both context values are narrowed to short before the identifiers are built.
                    AddLocationAreaCode(new Uarfcn((short)uarfcn), new ScramblingCode((short)primaryScramblingCode, false), lac, msg.UtcTime);
                }
            }

        }

		private void OnRrcState(RrcState ie)
		{
			// clear all values at drops due to some other uarfcn+sc combination can persit afterwards
			if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) || ie.Value == RrcStateValue.IDLE)
				UpdateValues(null, null);
			// Stored even when invalid, and OnFinalCompose2 then treats it like a non-idle state.
			latestRrcState = ie;
		}

        private void OnAttachAccept(GmmAttachAccept msg)
        {
            if (msg.TryDecodeMessage())
            {
                LocationAreaCode lac = new LocationAreaCode(msg.RoutingAreaIdentification.lai.Lac);
                AddLocationAreaCode(lac, msg.UtcTime);
            }
        }

        private void OnWcdmaProtocolReport(WcdmaProtocolReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A report contributes only when it carries decoder status with a TYPE1 part and
                // an lac field. A missing optional part ends the handler without change.
                if (msg.OptionaldecoderStatus != null &&
                        msg.OptionaldecoderStatus.OptionalTYPE1 != null)
                {
                    var tagTYPE1 = msg.OptionaldecoderStatus.OptionalTYPE1;
                    if (tagTYPE1.Optionallac != null)
                    {
                        LocationAreaCode lac = new LocationAreaCode((int)tagTYPE1.Optionallac.value);
                        AddLocationAreaCode(lac, msg.UtcTime);
                    }
                }
            }
        }
    }
}
