using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Services.SettingsModel
{
	/// <summary>
	/// The parameters of a hang up: only the executer label (<see cref="HangUpSettings.HasOnlyExecuterLabel"/>), which picks
	/// the call type to end.
	/// </summary>
	public class HangUpSettingsParameters : BaseServiceSettingsParameters
	{
	}
}
