/*
 * Learns a cell global identity for each scanned GSM cell, keyed by its ARFCN and BSIC pair, from
 * decoded SI3 and SI4 messages or from derived classes. It publishes one identity per position of
 * the latest scanned ARFCN and BSIC lists. The receive handlers only record the latest scan lists
 * and fill or clear the map. The value is built only in OnFinalCompose2, which pairs the two lists
 * by index and looks each pair up in the map. An equipment disconnect, or an out-of-context ARFCN
 * list, empties the map.
 */
using System;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared.Scanning
{
	[ComposerDependency(MessageIdentity.L3SystemInformation3)]
	[ComposerDependency(MessageIdentity.GsmScannerSystemInformation)]
	[ComposerDependency(MessageIdentity.L3SystemInformation4)]
	[ComposerDependency(InformationElementIdentity.GsmScannedArfcn)]
	[ComposerDependency(InformationElementIdentity.GsmScannedBsic)]
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	public abstract class GsmScannedPlmnComposer : NORRIRA.InformationElement.GsmScannedPlmnComposer
	{
		/// <summary>
		/// Tuple keys compare their ARFCN and BSIC components by Equals, so a pair decoded from a
		/// message matches the same pair read from a scan list.
		/// </summary>
		private readonly Dictionary<Tuple<GsmArfcn, GsmBsic>, GsmCellGlobalIdentity> plmnMap;

		/// <summary>
		/// The two latest lists are read index by index, so element i of each describes the same
		/// cell.
		/// </summary>
		private GsmScannedArfcn latestGsmScannedArfcn;
		private GsmScannedBsic latestGsmScannedBsic;

		protected GsmScannedPlmnComposer()
		{
			plmnMap = new Dictionary<Tuple<GsmArfcn, GsmBsic>, GsmCellGlobalIdentity>();
		}

		/// <summary>
		/// Extends SharedComposerTask with SI3 and SI4 handlers, for derived classes that learn
		/// identities from layer-3 messages.
		/// </summary>
		protected IComposerTask SharedFromLayer3ComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
					SharedComposerTask,
					ComposerTaskBuilder.Receive<SystemInformation3>(msg => msg.IsMessage(MessageIdentity.L3SystemInformation3), OnSystemInformation3),
					ComposerTaskBuilder.Receive<SystemInformation4>(msg => msg.IsMessage(MessageIdentity.L3SystemInformation4), OnSystemInformation4)
				);
			}
		}

		protected IComposerTask SharedComposerTask
		{
			get
			{
				return ComposerTaskBuilder.Choice(
					ComposerTaskBuilder.Receive<GsmScannedArfcn>(ie => ie.IsInformationElement(InformationElementIdentity.GsmScannedArfcn), OnGsmScannedArfcn),
					ComposerTaskBuilder.Receive<GsmScannedBsic>(ie => ie.IsInformationElement(InformationElementIdentity.GsmScannedBsic), OnGsmScannedBsic),
					ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
					);
			}
		}

		/// <summary>
		/// Example: ARFCNs [10, 20] with BSICs [5, 7], and a map holding only (20, 7), yields
		/// [empty identity, learned identity] and is published. If the lists are unusable, differ
		/// in length, or the map is empty, the value goes out of context instead.
		/// </summary>
		protected override void OnFinalCompose2(IIdentifiable producerInput)
		{
			if (latestGsmScannedArfcn.IsNotNullAndInContext() && latestGsmScannedBsic.IsNotNullAndInContext() && latestGsmScannedArfcn.Value.Count == latestGsmScannedBsic.Value.Count)
			{
				if (plmnMap.Count > 0)
				{
					bool update = false;

					List<GsmCellGlobalIdentity> gsmCells = new List<GsmCellGlobalIdentity>(latestGsmScannedArfcn.Value.Count);
					for (int i = 0; i < latestGsmScannedArfcn.Value.Count; i++)
					{
						GsmArfcn arfcn = latestGsmScannedArfcn.Value[i];
						GsmBsic bsic = latestGsmScannedBsic.Value[i];
						var key = new Tuple<GsmArfcn, GsmBsic>(arfcn, bsic);
						if (plmnMap.ContainsKey(key))
						{
							gsmCells.Add(plmnMap[key]);
							update = true;
						}
						else
						{
							gsmCells.Add(new GsmCellGlobalIdentity());
						}
					}

					// If no scanned cell matched the map, nothing is created, and the previously
					// published value stands.
					if (update == true)
					{
						base.CreateIfChanged(producerInput.UtcTime, gsmCells);
					}
				}
				else
				{
					base.CreateOutOfContext(producerInput.UtcTime);
				}
			}
			else
			{
				base.CreateOutOfContext(producerInput.UtcTime);
			}
		}

		/// <summary>
		/// Hides the base creation methods behind an Obsolete warning for derived code.
		/// OnFinalCompose2 calls the base versions directly.
		/// </summary>
		[Obsolete("Do not use this function, the creation of IE is handled in OnFinalCompose.")]
		protected new void CreateIfChanged(UtcTime time, IEnumerable<GsmCellGlobalIdentity> value)
		{
			base.CreateIfChanged(time, value);
		}

		[Obsolete("Do not use this function, the creation of IE is handled in OnFinalCompose.")]
		protected new void CreateOutOfContext(UtcTime time)
		{
			base.CreateOutOfContext(time);
		}

		/// <summary>
		/// Overwrites any identity already stored for this pair, with no SI4-style comparison.
		/// </summary>
		protected void UpdateCellGlobalIdentity(GsmCellGlobalIdentity pribenia, GsmArfcn arfcn, GsmBsic bsic)
		{
			var key = Tuple.Create(arfcn, bsic);
			plmnMap[key] = pribenia;
		}

		/// <summary>
		/// The BSIC is taken from the latest scan. If the ARFCN is not in it, or the lists are
		/// unusable, the update is dropped.
		/// </summary>
		protected void UpdateCellGlobalIdentity(GsmCellGlobalIdentity pribenia, GsmArfcn arfcn)
		{
			GsmBsic bsic = TryFindBsicForChannel(arfcn);
			if (bsic.IsValid)
			{
				var key = Tuple.Create(arfcn, bsic);
				plmnMap[key] = pribenia;
			}
		}

		protected void ClearAll()
		{
			plmnMap.Clear();
		}

		private void OnGsmScannedArfcn(GsmScannedArfcn ie)
		{
			latestGsmScannedArfcn = ie;

			// Only the ARFCN element clears the map. An out-of-context BSIC element is just
			// stored.
			if (false == ie.InContext)
			{
				ClearAll();
			}
		}

		private void OnGsmScannedBsic(GsmScannedBsic ie)
		{
			latestGsmScannedBsic = ie;
		}

		private static bool TryGetPribeniaKey(DecodedMessage msg, out Tuple<GsmArfcn, GsmBsic> key)
		{
			key = null;
			// uint.MaxValue is the default returned when the decoder context lacks the value, so
			// it marks an absent value.
			uint uiArfcn = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.AirInterfaceGsmUarfcn, uint.MaxValue);
			if (uiArfcn < uint.MaxValue)
			{
				uint uiBsic = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.AirInterfaceGsmBsic, uint.MaxValue);
				if (uiBsic < uint.MaxValue)
				{
					GsmArfcn arfcn = new GsmArfcn((short)uiArfcn);
					GsmBsic bsic = new GsmBsic((byte)uiBsic);
					if (arfcn.IsValid && bsic.IsValid)
					{
						key = new Tuple<GsmArfcn, GsmBsic>(arfcn, bsic);
					}
				}
			}

			// True only when both values were present and both built values report IsValid.
			return (key != null);
		}

		private GsmBsic TryFindBsicForChannel(GsmArfcn arfcn)
		{
			GsmBsic bsic = GsmBsic.InvalidValue;
			if (latestGsmScannedArfcn.IsNotNullAndInContext() && latestGsmScannedBsic.IsNotNullAndInContext())
			{
				int count = latestGsmScannedArfcn.Value.Count;
				if (count == latestGsmScannedBsic.Value.Count)
				{
					for (int i = 0; i < count; i++)
					{
						// If an ARFCN appears more than once, the first BSIC paired with it is
						// used.
						if (latestGsmScannedArfcn.Value[i].Equals(arfcn))
						{
							bsic = latestGsmScannedBsic.Value[i];
							break;
						}
					}
				}
			}
			return bsic;
		}

		/// <summary>
		/// The latest scan lists are kept, so OnFinalCompose2 still runs against an empty map and
		/// reports out of context.
		/// </summary>
		private void OnEquipmentDisconnect(EquipmentDisconnect ie)
		{
			plmnMap.Clear();
		}

		/// <summary>
		/// SI3 always carries a cell identity, so its entry replaces any existing one
		/// unconditionally.
		/// </summary>
		private void OnSystemInformation3(SystemInformation3 msg)
		{
			if (msg.TryDecodeMessage())
			{
				Tuple<GsmArfcn, GsmBsic> key;
				if (TryGetPribeniaKey(msg, out key))
				{
					MobileCountryCode galsaren = msg.LocationArea.plmn.ExtractalvoZoCountryCode();
					MobileNetworkCode mnc = msg.LocationArea.plmn.ExtractalvoZoNetworkCode();
					LocationAreaCode lac = new LocationAreaCode((int)msg.LocationArea.Lac);
					GsmCellIdentity ci = new GsmCellIdentity((int)msg.CellIdentity.value);
					GsmCellGlobalIdentity pribenia = new GsmCellGlobalIdentity(galsaren, mnc, lac, ci);

					plmnMap[key] = pribenia;
				}
			}
		}

		private void OnSystemInformation4(SystemInformation4 msg)
		{
			if (msg.TryDecodeMessage())
			{
				Tuple<GsmArfcn, GsmBsic> key;
				if (TryGetPribeniaKey(msg, out key))
				{
					MobileCountryCode galsaren = msg.LocationArea.plmn.ExtractalvoZoCountryCode();
					MobileNetworkCode mnc = msg.LocationArea.plmn.ExtractalvoZoNetworkCode();
					LocationAreaCode lac = new LocationAreaCode((int)msg.LocationArea.Lac);
					// The cell identity is optional in SI4 rest octets and stays invalid when
					// either optional part is missing.
					GsmCellIdentity ci = GsmCellIdentity.InvalidValue;
					if (msg.RestOctets.valuePart.OptionalRestS != null && msg.RestOctets.valuePart.OptionalRestS.Optionalcellid != null)
					{
						ci = new GsmCellIdentity((int)msg.RestOctets.valuePart.OptionalRestS.Optionalcellid.value);
					}

					GsmCellGlobalIdentity pribenia = new GsmCellGlobalIdentity(galsaren, mnc, lac, ci);

					// An SI4 without a cell identity must not replace an entry with the same GALSAREN,
					// MNC and LAC. Doing so would lose the cell identity learned from SI3.
					if (NewPribeniaIsBetterThanExisting(key, pribenia))
					{
						plmnMap[key] = pribenia;
					}
				}
			}
		}

		/// <summary>
		/// Returns true when the key is new. Returns false when the new identity equals the stored
		/// one by ==, or shares its country, network and area codes but lacks a valid cell
		/// identity. Example: stored (A, B, area 5, cell 100) and a new (A, B, area 5, invalid)
		/// gives false. A new (A, B, area 6, invalid) gives true.
		/// </summary>
		private bool NewPribeniaIsBetterThanExisting(Tuple<GsmArfcn, GsmBsic> key, GsmCellGlobalIdentity newPribenia)
		{
			if (plmnMap.ContainsKey(key))
			{
				var galsaren = newPribenia.MobileCountryCode;
				var mnc = newPribenia.MobileNetworkCode;
				var lac = newPribenia.LocationAreaCode;
				var ci = newPribenia.CellIdentity;
				var pribenia = newPribenia;
				var existingPribenia = plmnMap[key];

				if (pribenia == existingPribenia)
				{
					return false;
				}
				else if (galsaren == existingPribenia.MobileCountryCode && mnc == existingPribenia.MobileNetworkCode && lac == existingPribenia.LocationAreaCode && ! ci.IsValid)
				{
					return false;
				}
			}

			return true;
		}
	}
}
