/*
 * Builds TD-SCDMA ISCP values per neighbour and per timeslot from HiSilicon UE TDS measurement
 * messages. Each decoded message is checked against the latest neighbour CPI list held by the base
 * class. The ISCP entries are then keyed through TdscdmaNeighborTimeslotIscpDescriptor into a
 * dictionary. The whole dictionary is emitted at the message time, or an out-of-context marker is
 * emitted when the message, the CPI list or the filtered entries leave nothing to report.
 */
namespace NORRIRA.Refinement.HiSilicon.Neighbor {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	
	using DataModelLib=NORRIRA.DataModel;
	using HiSiliconMessage=NORRIRA.Decoder.Messages.HiSilicon.HiSiliconMessage;
	using NORRIRA.Refinement.Composer;
	using NORRIRA.InformationElement;
	using NORRIRA.Decoder.Messages.HiSilicon;
	using BusinessLib=NORRIRA.Business;
	using IdentityRepository;

	[ComposerDependency(MessageIdentity.HiSilicon_UeTdsUeMeasInfo)]
	[ComposerProducerIdentity(ProducerIdentity.Hisilicon)]
	public class TdscdmaNeighborTimeslotIscpComposer : NORRIRA.Refinement.Shared.TdscdmaNeighborTimeslotIscpComposer {

		public TdscdmaNeighborTimeslotIscpComposer ( ) : base() {}

		protected override IComposerTask OnActivate ( ) { 
			return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeTdsUeMeasInfo>(msg => msg.IsMessage(MessageIdentity.HiSilicon_UeTdsUeMeasInfo), OnHiSiliconUeTdsUeMeasInfo), BaseComposerTask);
		}

		protected override Domain.Refinement.IComposer OnCreateDefault ( ) { 
			return new TdscdmaNeighborTimeslotIscpComposer(); 
		}

		private void OnHiSiliconUeTdsUeMeasInfo(HiSiliconUeTdsUeMeasInfo msg) {
			if (!msg.TryDecodeMessage()) {
				return;
			}
			// With fewer than two cell entries there is nothing past entry 0 to read, and
			// neighbours are reported only while a CPI list is present and in context.
			if (msg.astCellInfo.Count < 2 || !LatestTdscdmaNeighborCpi.IsNotNullAndInContext()) {
				CreateOutOfContext(msg.UtcTime);
				return;
			}
			Dictionary<int,BusinessLib.ReceivedSignalCodePower> dictionary = new Dictionary<int,BusinessLib.ReceivedSignalCodePower>();
			// One past the CPI count, capped at the cell count, so N neighbours read entries 1 to N.
			// For example, 3 CPIs read entries 1, 2 and 3.
			int tdscdmaNeighborKeysCount = Math.Min(LatestTdscdmaNeighborCpi.Value.Count + 1, msg.astCellInfo.Count);
			// Entry 0 is never read, and the bound computed above limits reading to entries that
			// match a known CPI.
			for(int neighborIndex = 1; neighborIndex < tdscdmaNeighborKeysCount; neighborIndex++) {
				// Entries with a cell id of zero or less are skipped, so their timeslots produce
				// no keys.
				if(msg.astCellInfo[neighborIndex].usCellId <= 0) {
					continue;
				}
				for(int slotIndex = 0; slotIndex < msg.astCellInfo[neighborIndex].iscp.Count; slotIndex++) {
					// Neighbour coordinates start at 0, so cell entry 1 becomes neighbour 0; with
					// two slots it yields keys for (0,0) and (0,1).
					int key = TdscdmaNeighborTimeslotIscpDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(new int[] { neighborIndex - 1, slotIndex });
					// Each ISCP value is taken as dBm, and Add throws if two coordinates map to
					// the same key.
					dictionary.Add(key,new BusinessLib.ReceivedSignalCodePower(msg.astCellInfo[neighborIndex].iscp[slotIndex], DataModelLib::Unit.Dbm));
				}
			}
			// The dictionary is empty when every entry read was skipped or had no slots, and that
			// case is reported as out of context.
			if(dictionary.Count > 0) {
				Create(msg.UtcTime, dictionary);
			} else {
				CreateOutOfContext(msg.UtcTime);
			}
		}
	}
}
