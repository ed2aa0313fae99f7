/*
 * Measures an MMS receive transfer time from a stream of decoded messages and emits it with the
 * service information text. A KPI start whose type is 4 opens a measurement. Within it, a service
 * status with MMS status 4 records a start time, and a later status 7 that carries service
 * information emits the time elapsed since then. A KPI end, or another qualifying KPI start,
 * clears the measurement.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Data.Legacy
{
	[ComposerProducerIdentity(ProducerIdentity.DataReport)]
	[ComposerDependency(MessageIdentity.MessageKpiStartReport)]
	[ComposerDependency(MessageIdentity.MessageKpiEndReport)]
	[ComposerDependency(MessageIdentity.MessageServiceStatusReport)]
	public class MmsReceiveDataTransferTimeComposer : NORRIRA.InformationElement.MmsReceiveDataTransferTimeComposer
	{
		/// <summary>
		/// Set only by a KPI start of type 4. While false, every service status report is ignored.
		/// </summary>
		private bool serviceStartHasOccured;
		/// <summary>
		/// Null until a status 4 arrives after the start, and again after a reset, so a status 7
		/// without a prior status 4 emits nothing.
		/// </summary>
		private UtcTime startTime;
		
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<KpiStartReport>
					(msg => msg.IsMessage(MessageIdentity.MessageKpiStartReport), 
					OnKpiStartReport),

				ComposerTaskBuilder.Receive<KpiEndReport>
					(msg => msg.IsMessage(MessageIdentity.MessageKpiEndReport), 
					OnKpiEndReport),

				ComposerTaskBuilder.Receive<ServiceStatusReport>
				    (msg => msg.IsMessage(MessageIdentity.MessageServiceStatusReport),
				    OnServiceStatusReport)
			);
		}
		
		protected override IComposer OnCreateDefault()
		{
			return new MmsReceiveDataTransferTimeComposer();
		}
		
		/// <summary>
		/// An undecodable message or a missing type leaves the current measurement untouched. Any
		/// other type is ignored as well.
		/// </summary>
		private void OnKpiStartReport(KpiStartReport msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			if (msg.OptionalkpiType == null)
			{
				return;
			}
			if (msg.OptionalkpiType.KpiType == 4)
			{
				ResetState();
				serviceStartHasOccured = true;
			}
		}
		
		/// <summary>
		/// Any decodable KPI end closes the measurement, whatever its type.
		/// </summary>
		private void OnKpiEndReport(KpiEndReport msg)
		{
			if (!msg.TryDecodeMessage())
			{
				return;
			}
			ResetState();
		}
		
		private void OnServiceStatusReport(ServiceStatusReport msg)
		{
			if (msg.TryDecodeMessage() && serviceStartHasOccured)
			{
				if (msg.OptionalserviceStatusMms != null)
				{
					if (msg.OptionalserviceStatusMms.ServiceStatusMms == 4)
					{
						startTime = msg.UtcTime;
					}
				}
				if (msg.OptionalserviceStatusMms != null)
				{
					// Example: status 4 at 10:00:00.000 and status 7 at 10:00:02.500 emit 2.5 s,
					// stamped with the second message's time. The start time is kept, so a further
					// status 7 is measured from the same status 4.
					if (msg.OptionalserviceStatusMms.ServiceStatusMms == 7 && startTime != null && msg.OptionalserviceInformation != null)
					{
						Create(msg.UtcTime, new NORRIRA.Business.Duration(msg.UtcTime.Time - startTime.Time), msg.OptionalserviceInformation.stringBuffer.String);
					}
				}
			}
		}
		
		private void ResetState()
		{
			serviceStartHasOccured = false;
			startTime = null;
		}
	}
}
