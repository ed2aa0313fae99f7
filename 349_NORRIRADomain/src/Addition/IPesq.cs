using System.Collections.Generic;
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
	/// <summary>
	/// RePair only repeats a configuration that Pair set up, and Split ends it.
	/// </summary>
	[CategoryGridCategory("PesqName", typeof(Resources))]
	public interface IPesq : IAddition
	{
		/// <summary>
		/// Gets available Pesq devices. (A device that exists on the DSP.)
		/// </summary>
		IEnumerable<string> PesqDevices { get; }

		/// <summary>
		/// To be called on connect. Configures the DSP.
		/// </summary>
		/// <param name="dspId">DSP identity that should be used.</param>
		bool Pair(string dspId);

		/// <summary>
		/// Called by Pair. Use after a reboot to configure the DSP again.
		/// </summary>
		bool RePair();

		/// <summary>
		/// To be called on Disconnect.
		/// </summary>
		bool Split();

		/// <summary>
		/// Read-only, so callers cannot set the match through this interface.
		/// </summary>
		string CurrentMatch { get; }

		IEnumerable<AudioChannel> AudioChannels { get; }

		/// <summary>
		/// Settable, and the value is chosen from AudioChannels.
		/// </summary>
		AudioChannel SelectedAudioChannel { get; set; }
	}
}
