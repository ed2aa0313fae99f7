namespace NORRIRA.Decoder.Text.Pesq
{
	using System.Collections.Generic;

	/// <summary>
	/// The labels of the PESQ and PSQM measurement fields.
	/// </summary>
	internal enum StringId
	{
		AudioSentences,
		EchoCalcTime,
		EchoPower,
		PesqOrDprDelayL1Pattern,
		PesqOrDprDelayL2Pattern,
		PesqOrDprDelayL3Pattern,
		PesqOrDprSamples,
		PsqOrDprEchoAttenuation,
		PsqOrDprEchoCorrelation,
		PsqOrDprEchoDelay,
		Sentence
	}

	/// <summary>
	/// Gives the label of a <see cref="StringId"/>.
	/// </summary>
	internal static class GlobalStringTable
	{
		private static readonly Dictionary<StringId, string> texts = new Dictionary<StringId, string>
		{
			{ StringId.AudioSentences, "Audio sentences" },
			{ StringId.EchoCalcTime, "Echo calculation time" },
			{ StringId.EchoPower, "Echo power" },
			{ StringId.PesqOrDprDelayL1Pattern, "Delay L1 pattern" },
			{ StringId.PesqOrDprDelayL2Pattern, "Delay L2 pattern" },
			{ StringId.PesqOrDprDelayL3Pattern, "Delay L3 pattern" },
			{ StringId.PesqOrDprSamples, "Samples" },
			{ StringId.PsqOrDprEchoAttenuation, "Echo attenuation" },
			{ StringId.PsqOrDprEchoCorrelation, "Echo correlation" },
			{ StringId.PsqOrDprEchoDelay, "Echo delay" },
			{ StringId.Sentence, "Sentence" },
		};

		internal static string Get(StringId id)
		{
			return texts[id];
		}
	}
}
