/*
 * Turns a DRT SDU scan data message that carries exactly one spectrum block into an EPS spectrum
 * scan result. The result holds the start frequency in MHz, a frequency step per measurement and
 * one dBm level per measurement. Any other block count, and any decoded stop message, produce an
 * out-of-context result instead. No state is kept between messages.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.Refinement.DRT
{
	[ComposerDependency(MessageIdentity.DrtStopSduScan)]
	[ComposerProducerIdentity(ProducerIdentity.DRT)]
	[ComposerDependency(MessageIdentity.DrtSduScanData)]
	public class EpsSpectrumScanComposer : NORRIRA.InformationElement.EpsSpectrumScanComposer
	{
		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice( 
				ComposerTaskBuilder.Receive<DrtSduScanData>(msg => 
					msg.IsMessage(MessageIdentity.DrtSduScanData), OnDrtSduScanDataMessage),
				ComposerTaskBuilder.Receive<DrtStopSduScan>(msg => 
					msg.IsMessage(MessageIdentity.DrtStopSduScan), OnDrtStopSduScanMessage));
		}

		protected override IComposer OnCreateDefault()
		{
			return new EpsSpectrumScanComposer();
		}

		private void OnDrtSduScanDataMessage(DrtSduScanData msg)
		{
			if(msg.TryDecodeMessage())
			{
				const int spectrumDataIndex = 0;
				// Only a single block is handled; zero blocks or several blocks fall through to
				// the out-of-context result.
				if(msg.DataVec.Count == 1)
				{
					var spectrumData = msg.DataVec[spectrumDataIndex];
					var startFrequency = new Frequency(spectrumData.StartFrequency.RealValue, Unit.Megahertz);
					var stopFrequency = new Frequency(spectrumData.StopFrequency.RealValue, Unit.Megahertz);
					// The step is the span divided by the measurement count, e.g. 700 to 710 MHz
					// with 100 measurements gives 0.1 MHz; if either endpoint has no MHz value,
					// the step is InvalidValue.
					var startToStopFrequency = startFrequency.Megahertz != null && stopFrequency.Megahertz != null ? 
						new Frequency((stopFrequency.Megahertz.Value - startFrequency.Megahertz.Value) / spectrumData.nrMeasurements, Unit.Megahertz) : Frequency.InvalidValue;

					List<ReceivedSignalStrength> levels = new List<ReceivedSignalStrength>();
					foreach(IeFloat32Bits level in spectrumData.Measurements)
						levels.Add(new ReceivedSignalStrength(level.RealValue, Unit.DecibelMilliWatt));

					EpsSpectrumScanData epsSpectrumData = new EpsSpectrumScanData(startToStopFrequency, startFrequency, levels);
					// The list is built fresh for this one message and handed over read-only
					// through CreateWithoutClone.
					CreateWithoutClone(msg.UtcTime, new List<EpsSpectrumScanData> { epsSpectrumData }.AsReadOnly());
				}
				else
				{
					CreateOutOfContext(msg.UtcTime);
				}
			}
		}

		private void OnDrtStopSduScanMessage(DrtStopSduScan msg)
		{
			if(msg.TryDecodeMessage())
			{
				// A stop message that fails to decode produces no output.
				CreateOutOfContext(msg.UtcTime);
			}
		}
	}
}
