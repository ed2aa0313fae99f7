/*
 * Builds lists of intersystem WCDMA neighbors from three Qualcomm GSM messages: the dedicated-mode
 * cell list, the idle-mode known list with identity 34648, and the dedicated 3G measurement. Each
 * handler turns the message entries into IntersystemWcdmaNeighbor objects. It then passes the list
 * and the message time to CreateFromIntersystemWcdmaNeighborList. BaseComposerTask is offered in
 * the same choice.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.IntersystemNeighbor
{
	/// <summary>
	/// Composer to inject intersystem wcdma neighbor information objects into FSM.
	/// </summary>
	[ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QualcommGsmDmWcdmaCellList)]
	[ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.QGSM_3G_Dedicated_Measurement)]
	[ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)34648)]
	[ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
	public class IntersystemWcdmaNeighborComposer : Shared.IntersystemWcdmaNeighborComposer
	{
		#region composer overrides

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				 ComposerTaskBuilder.Receive<QualcommGsmDedicatedModeWcdmaCellList>
					(msg => msg.IsMessage(MessageIdentity.QualcommGsmDmWcdmaCellList),
					OnQualcommGsmDedicatedModeWcdmaCellListMessage),
				 ComposerTaskBuilder.Receive<QualcommGsmIdleModeWcdmaKnownList>
					(msg => msg.IsMessage((MessageIdentity)34648),
					OnQualcommGsmIdleModeWcdmaKnownListMessage),
				 ComposerTaskBuilder.Receive<QualcommGsmDedicated3GMeasurement>
					(msg => msg.IsMessage(MessageIdentity.QGSM_3G_Dedicated_Measurement),
					OnQualcommGsmDedicated3GMeasurementMessage),
				 BaseComposerTask
				);
		}

		protected override IComposer OnCreateDefault()
		{
			return new IntersystemWcdmaNeighborComposer();
		}

		#endregion // end composer overrides

		#region message handlers

		private void OnQualcommGsmDedicatedModeWcdmaCellListMessage(QualcommGsmDedicatedModeWcdmaCellList msg)
		{
			if (msg.TryDecodeMessage())
			{
				List<IntersystemWcdmaNeighbor> neighborList = new List<IntersystemWcdmaNeighbor>();

				foreach (IeFreqInfo info in msg.FreqInfo_array)
				{
					// Only UARFCNs from 10550 to 10850 are used; a frequency outside that range
					// skips all of its cells.
					if (info.Uarfcn >= 10550 && info.Uarfcn <= 10850)
					{
						Uarfcn uarfcn = new Uarfcn((short)info.Uarfcn);
						foreach (IeWcdmaCellInfo i in info.WcdmaCellInfo_array)
						{
							// Codes of 8191 and above are dropped, and kept codes are divided by
							// 16, so 4800 becomes 300.
							if (i.ScrCode < 8191 && uarfcn.IsValid)
							{
								neighborList.Add(new IntersystemWcdmaNeighbor(uarfcn, (short)(i.ScrCode / 16)));
							}
						}
					}
				}
				// The list is passed even when empty, for example when no frequency was in range.
				CreateFromIntersystemWcdmaNeighborList(neighborList, msg.UtcTime);
			}
		}

		private void OnQualcommGsmIdleModeWcdmaKnownListMessage(QualcommGsmIdleModeWcdmaKnownList msg)
		{
			// Unlike the other two handlers, this one creates nothing when the known list is
			// empty.
			if (msg.TryDecodeMessage() && msg.WcmdaKnownListInfo_array.Count > 0)
			{
				List<IntersystemWcdmaNeighbor> neighborList = new List<IntersystemWcdmaNeighbor>();

				foreach (IeWcmdaKnownListInfo info in msg.WcmdaKnownListInfo_array)
				{
					// An out-of-range UARFCN still yields a neighbor, but with
					// Uarfcn.InvalidValue.
					Uarfcn uarfcn = (info.Uarfcn >= 10550 && info.Uarfcn <= 10850) ?
						new Uarfcn((short)info.Uarfcn) : Uarfcn.InvalidValue;
					IntersystemWcdmaNeighbor n = new IntersystemWcdmaNeighbor(uarfcn, (short)(info.ScrCode_x16 / 16));
					// Rscp and EcNo are filled only for a negative Rscp; otherwise the neighbor
					// carries just its frequency and code.
					if (info.Rscp < 0)
					{
						n.Rscp = new ReceivedSignalCodePower(info.Rscp, Unit.Dbm);
						n.EcNo = new EcNo(info.EcNo, Unit.Db);
					}
					neighborList.Add(n);
				}
				CreateFromIntersystemWcdmaNeighborList(neighborList, msg.UtcTime);
			}
		}

		private void OnQualcommGsmDedicated3GMeasurementMessage(QualcommGsmDedicated3GMeasurement msg)
		{
			if (msg.TryDecodeMessage())
			{
				List<IntersystemWcdmaNeighbor> neighborList = new List<IntersystemWcdmaNeighbor>();

				foreach (QualcommGsmDedicated3GMeasurement.NeighborMeasurementsElement info in msg.NeighborMeasurements)
				{
					// 0xFFFF maps to InvalidValue; no range check is applied to other values here.
					Uarfcn uarfcn = info.Uarfcn == 0xFFFF ?
						Uarfcn.InvalidValue : new Uarfcn((short)info.Uarfcn);
					IntersystemWcdmaNeighbor n = new IntersystemWcdmaNeighbor(uarfcn, (short)(info.ScramblingCode / 16));
					// RscpOrEcNo decides how Energy is read: 0 stores it as RSCP in dBm, and any
					// other value stores it as EcNo in dB, so only one of the two is set.
					if (info.RscpOrEcNo == 0)
					{
						n.Rscp = new ReceivedSignalCodePower(info.Energy, Unit.Dbm);
					}
					else
					{
						n.EcNo = new EcNo(info.Energy, Unit.Db);
					}
					neighborList.Add(n);
				}
				CreateFromIntersystemWcdmaNeighborList(neighborList, msg.UtcTime);
			}
		}

		#endregion // end message handlers
	}
}
