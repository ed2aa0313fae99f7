/*
 * Profile that accepts every model name and configures both channel kinds. A position channel is
 * accepted only when its descriptor is a CaltavelPositionChannelDescriptor; no port or messages
 * are set up for it. A scan channel gets a port built from its scanner information, four startup
 * queries, a stop message for deactivation, and its working modules.
 */
namespace NORRIRA.Equipment.Caltavel.Configuration.Product
{
	using NORRIRA.Business;
	using NORRIRA.Core.Trace;
	using NORRIRA.Equipment.Caltavel.Executers;
	using NORRIRA.Equipment.Caltavel.LogBuilders;
	using NORRIRA.Equipment.Caltavel.Messages;
	using NORRIRA.Equipment.Caltavel.Port;
	using NORRIRA.Equipment.Caltavel.Settings;

	public partial class iScan : BaseProduct
	{
		/// <summary>
		/// Returns true for any model string, null included.
		/// </summary>
		public override bool IsKindOf(string model) => true;

		protected override bool ConfigureCaltavelChannel(CaltavelPositionChannel CaltavelChannel)
		{
			var channelDescriptor = CaltavelChannel.ChannelDescriptor as CaltavelPositionChannelDescriptor;

			if (channelDescriptor != null)
			{
				return true;
			}

			return false;
		}

		protected override bool ConfigureCaltavelChannel(CaltavelScanChannel CaltavelChannel)
		{
			var channelDescriptor = CaltavelChannel.ChannelDescriptor;

			if (channelDescriptor != null)
			{
				// The port is assigned here, ahead of the message lists and modules.
				CaltavelChannel.Port = new CaltavelPort(channelDescriptor.ScannerInformation);

				// The messages go in this order: active modules, software version, base module
				// info, capabilities.
				CaltavelChannel.AddActivateSequenceMessage(new QueryActiveModules());
				CaltavelChannel.AddActivateSequenceMessage(new GetSoftwareVersion());
				CaltavelChannel.AddActivateSequenceMessage(new GetBaseModuleInfo());
				CaltavelChannel.AddActivateSequenceMessage(new CapabilitiesRequest());

				CaltavelChannel.AddDeactivateSequenceMessage(new StopScan());

				CaltavelChannel.AddChannelModule(new LogBuilder(CaltavelChannel));

				// The spectrum module is added only when the scanner reports spectrum support; the
				// other three modules are always added.
				if (CaltavelChannel.ChannelDescriptor.ScannerCapabilities.HasSpectrum)
				{
					CaltavelChannel.AddChannelModule(new SpectrumScan(CaltavelChannel));
				}

				CaltavelChannel.AddChannelModule(new PnScan(CaltavelChannel));
				CaltavelChannel.AddChannelModule(new LteCellIdScanExecuter(CaltavelChannel));

				return true;
			}

			return false;
		}

		protected override TechnologyCollection Technologies
		{
			get
			{
				// Builds a new, empty collection on every read.
				var technologies = new TechnologyCollection();

				return technologies;
			}
		}
	}
}
