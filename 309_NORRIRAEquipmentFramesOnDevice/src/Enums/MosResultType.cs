namespace NORRIRA.Equipment.Frames.OnDevice.Enums
{
	public enum MosResultType
	{
		Ok,
		Silence,
		HighSilencePercentage,
		// Names that 069 RefinementOnDevice uses (aliases of the member they name, else new numbers; guesses).
		UInt8
	}
}
