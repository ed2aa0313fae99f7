using NORRIRA.Domain.License;
using NORRIRA.Mediator.Common.Interprocess.DataContracts;

namespace NORRIRA.Mediator.Common.FlxNetApi
{
	/// <summary>
	/// The <see cref="IGrantInformation"/> of a licence the mediator attached. No licence server confirms
	/// a grant on this machine, so, like the licence-server stand-in, it never grants.
	/// </summary>
	internal sealed class GrantInformation : IGrantInformation
	{
		public bool Granted { get; private set; }

		public string Name { get; private set; }

		public string Version { get; private set; }

		internal static IGrantInformation Create(InternalLicense license)
		{
			return new GrantInformation { Granted = false, Name = license.Name, Version = license.Version };
		}
	}
}
