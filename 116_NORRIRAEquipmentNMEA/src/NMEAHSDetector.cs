/*
 * A detector whose detection pass runs one iterative task, handing the inherited TryDetect the
 * device information, a fixed 38400 baud rate and the response port.
 */
namespace NORRIRA.Equipment.NMEA
{
	using System.Collections.Generic;

	using Microsoft.Ccr.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Equipment;
	using NORRIRA.Equipment.Framework;
	using NORRIRA.IdentityRepository;

	public class NMEAHSDetector : NMEABaseDetector
	{
		public NMEAHSDetector(IEnhancedDetectorInformation enhancedDetectorInformation)
			: base(enhancedDetectorInformation)
		{
		}

		protected override IEnumerator<ITask> OnDetect(
			DeviceInformation deviceInformation,
			Port<EquipmentDescriptor> responsePort)
		{
			// No other baud rate is attempted by this override.
			yield return new IterativeTask<DeviceInformation, BaudRate, Port<EquipmentDescriptor>>(
				deviceInformation,
				BaudRate.Baud38400,
				responsePort,
				this.TryDetect);
		}
	}
}
