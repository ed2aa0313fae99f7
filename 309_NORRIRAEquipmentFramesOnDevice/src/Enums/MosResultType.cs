namespace NORRIRA.Equipment.Frames.OnDevice.Enums
{
	public enum MosResultType
	{
		Ok,
		Silence,
		HighSilencePercentage
	}
}
