/*
 * Tracks whether WCDMA compressed mode is active by reading RRC downlink messages and passing each
 * on/off state it derives, with the message time, to CreateIfChanged from the base composer. A
 * Choice of ten Receive tasks sends each incoming item to one handler. Every handler except the
 * handover and disconnect ones first decodes the message and gives up if decoding fails. The RRC
 * handlers also do nothing while HasVendorCompressedModeReport is true. A HandoverComplete always
 * reports compressed mode as off, and an EquipmentDisconnect marks the state out of context.
 */
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
	/// <summary>
	/// The dependency attributes name exactly the ten identities that BaseComposerTask receives, so
	/// adding or removing a handler means keeping the two lists matched.
	/// </summary>
	[ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
	[ComposerDependency(MessageIdentity.RrcConnectionSetup)]
	[ComposerDependency(MessageIdentity.TransportChannelReconfiguration)]
	[ComposerDependency(MessageIdentity.RadioBearerSetup)]
	[ComposerDependency(MessageIdentity.HandoverComplete)]
	[ComposerDependency(MessageIdentity.RadioBearerRelease)]
	[ComposerDependency(MessageIdentity.RadioBearerReconfiguration)]
	[ComposerDependency(MessageIdentity.PhysicalChannelReconfiguration)]
	[ComposerDependency(MessageIdentity.MeasurementControl)]
	[ComposerDependency(MessageIdentity.CellUpdateConfirm)]
	public abstract class WcdmaCompressedModeComposer : NORRIRA.InformationElement.WcdmaCompressedModeComposer
	{
		/// <summary>
		/// Each read builds a fresh array and combines it with Choice; each task pairs an identity
		/// test on the incoming item with the typed handler for it. The array size must equal the
		/// number of slots filled, since an unfilled slot would stay null.
		/// </summary>
		protected IComposerTask BaseComposerTask
		{
			get
			{
				IComposerTask[] tasks = new IComposerTask[10];
				tasks[0] = ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.HandoverComplete>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.HandoverComplete), OnHandoverComplete);
				tasks[1] = ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.MeasurementControl>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.MeasurementControl), OnMeasurementControl);
				tasks[2] = ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.RadioBearerSetup>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.RadioBearerSetup), OnRadioBearerSetup);
				tasks[3] = ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.RadioBearerRelease>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.RadioBearerRelease), OnRadioBearerRelease);
				tasks[4] = ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.TransportChannelReconfiguration>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.TransportChannelReconfiguration), OnTransportChannelReconfiguration);
				tasks[5] = ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.RadioBearerReconfiguration>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.RadioBearerReconfiguration), OnRadioBearerReconfiguration);
				tasks[6] = ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.PhysicalChannelReconfiguration>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.PhysicalChannelReconfiguration), OnPhysicalChannelReconfiguration);
				tasks[7] = ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.CellUpdateConfirm>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.CellUpdateConfirm), OnCellUpdateConfirm);
				tasks[8] = ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.RrcConnectionSetup>((IIdentifiable msg) => msg.IsMessage(MessageIdentity.RrcConnectionSetup), OnRrcConnectionSetup);
				tasks[9] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect);
				return ComposerTaskBuilder.Choice(tasks);
			}
		}

		/// <summary>
		/// Defaults to false. A derived class that returns true turns off every RRC-based handler
		/// below, leaving only HandoverComplete and EquipmentDisconnect able to change the state.
		/// </summary>
		protected virtual bool HasVendorCompressedModeReport
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Reports compressed mode as off on every handover, without decoding the message or
		/// checking HasVendorCompressedModeReport.
		/// </summary>
		private void OnHandoverComplete(NORRIRA.Decoder.Messages.L3.HandoverComplete msg)
		{
			CreateIfChanged(msg.UtcTime, false);
		}

		/// <summary>
		/// The r3, r4 and r6 bodies are checked in that order, and each one present is evaluated on
		/// its own. A message carrying more than one can therefore produce several calls with the
		/// same time, and the last body with status info gives the final value.
		/// </summary>
		private void OnMeasurementControl(NORRIRA.Decoder.Messages.L3.MeasurementControl msg)
		{
			if (!msg.TryDecodeMessage() || HasVendorCompressedModeReport)
			{
				return;
			}
			if (msg.Optionalr3 != null)
			{
				OnRxMeasurementControl(msg.UtcTime, msg.Optionalr3.measurementControl_r3.Optionaldpch_CompressedModeStatusInfo);
			}
			if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.Optionalr4 != null)
			{
				OnRxMeasurementControl(msg.UtcTime, msg.Optionallater_than_r3.Optionalr4.measurementControl_r4.Optionaldpch_CompressedModeStatusInfo);
			}
			if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.Optionallater_than_r4 != null && msg.Optionallater_than_r3.Optionallater_than_r4.Optionalr6 != null)
			{
				OnRxMeasurementControl(msg.UtcTime, msg.Optionallater_than_r3.Optionallater_than_r4.Optionalr6.measurementControl_r6.Optionaldpch_CompressedModeStatusInfo);
			}
		}

		/// <summary>
		/// Does nothing when the body carries no compressed mode status info. Otherwise compressed
		/// mode counts as active if any IeTGP_SequenceShort entry has Optionalactivatetgcfn set.
		/// For example, with three entries where only the second has it, the loop stops at the
		/// second and reports true; an empty list reports false.
		/// </summary>
		private void OnRxMeasurementControl(UtcTime time, IeDPCH_CompressedModeStatusInfo statusInfo)
		{
			if (statusInfo != null)
			{
				bool compressedModeActive = false;
				foreach (IeTGP_SequenceShort sequence in statusInfo._sequence_1)
				{
					if (sequence.Optionalactivatetgcfn != null)
					{
						compressedModeActive = true;
						break;
					}
				}
				CreateIfChanged(time, compressedModeActive);
			}
		}

		/// <summary>
		/// A null result from the helper leaves the state untouched. The same decode, vendor check
		/// and null check pattern repeats in the release, reconfiguration and cell update handlers
		/// below.
		/// </summary>
		private void OnRadioBearerSetup(NORRIRA.Decoder.Messages.L3.RadioBearerSetup msg)
		{
			if (msg.TryDecodeMessage() && !HasVendorCompressedModeReport)
			{
				bool? compressedModeActive = ExtendsRrcRadioBearerSetup.GetCompressedModeActive(msg);
				if (compressedModeActive.HasValue)
				{
					CreateIfChanged(msg.UtcTime, compressedModeActive.Value);
				}
			}
		}

		private void OnRadioBearerRelease(NORRIRA.Decoder.Messages.L3.RadioBearerRelease msg)
		{
			if (msg.TryDecodeMessage() && !HasVendorCompressedModeReport)
			{
				bool? compressedModeActive = ExtendsRrcRadioBearerRelease.GetCompressedModeActive(msg);
				if (compressedModeActive.HasValue)
				{
					CreateIfChanged(msg.UtcTime, compressedModeActive.Value);
				}
			}
		}

		private void OnTransportChannelReconfiguration(NORRIRA.Decoder.Messages.L3.TransportChannelReconfiguration msg)
		{
			if (msg.TryDecodeMessage() && !HasVendorCompressedModeReport)
			{
				bool? compressedModeActive = ExtendsRrcTransportChannelReconfiguration.GetCompressedModeActive(msg);
				if (compressedModeActive.HasValue)
				{
					CreateIfChanged(msg.UtcTime, compressedModeActive.Value);
				}
			}
		}

		private void OnRadioBearerReconfiguration(NORRIRA.Decoder.Messages.L3.RadioBearerReconfiguration msg)
		{
			if (msg.TryDecodeMessage() && !HasVendorCompressedModeReport)
			{
				bool? compressedModeActive = ExtendsRrcRadioBearerReconfiguration.GetCompressedModeActive(msg);
				if (compressedModeActive.HasValue)
				{
					CreateIfChanged(msg.UtcTime, compressedModeActive.Value);
				}
			}
		}

		private void OnPhysicalChannelReconfiguration(NORRIRA.Decoder.Messages.L3.PhysicalChannelReconfiguration msg)
		{
			if (msg.TryDecodeMessage() && !HasVendorCompressedModeReport)
			{
				bool? compressedModeActive = ExtendsRrcPhysicalChannelReconfiguration.GetCompressedModeActive(msg);
				if (compressedModeActive.HasValue)
				{
					CreateIfChanged(msg.UtcTime, compressedModeActive.Value);
				}
			}
		}

		private void OnCellUpdateConfirm(NORRIRA.Decoder.Messages.L3.CellUpdateConfirm msg)
		{
			if (msg.TryDecodeMessage() && !HasVendorCompressedModeReport)
			{
				bool? compressedModeActive = ExtendsRrcCellUpdateConfirm.GetCompressedModeActive(msg);
				if (compressedModeActive.HasValue)
				{
					CreateIfChanged(msg.UtcTime, compressedModeActive.Value);
				}
			}
		}

		private void OnRrcConnectionSetup(NORRIRA.Decoder.Messages.L3.RrcConnectionSetup msg)
		{
			// Unlike the other RRC handlers, this one also requires IsMessageToThisMs to accept
			// the message before the compressed mode state is read from it.
			if (msg.TryDecodeMessage() && ExtendsRrcConnectionSetup.IsMessageToThisMs(msg) && !HasVendorCompressedModeReport)
			{
				bool? compressedModeActive = ExtendsRrcConnectionSetup.GetCompressedModeActive(msg);
				if (compressedModeActive.HasValue)
				{
					CreateIfChanged(msg.UtcTime, compressedModeActive.Value);
				}
			}
		}

		/// <summary>
		/// A disconnect marks the compressed mode state out of context rather than reporting it as
		/// off.
		/// </summary>
		private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
		{
			CreateOutOfContext(ie.UtcTime);
		}
	}
}
