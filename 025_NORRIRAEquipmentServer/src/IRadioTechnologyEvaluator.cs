namespace NORRIRA.Equipment.Server.Information
{
	using NORRIRA.IdentityRepository;

	/// <summary>A licensed radio technology: created only where its licence is held, it names the technology.</summary>
	internal interface IRadioTechnologyEvaluator
	{
		RadioTechnology RadioTechnology { get; }
	}
}
