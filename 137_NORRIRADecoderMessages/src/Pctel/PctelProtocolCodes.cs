namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Specifies un-encrypted radio protocols.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum PctelProtocolCodes
	{
		Gsm                         = 1,

		Is136                       = 2,

		Is95                        = 3,

		Wcdma3Gpp                   = 4,

		Is2000                      = 5,

		Is856Evdo                   = 6,

		iDen                        = 7,

		TdScdma                     = 8,

		Wimax                       = 9,

		Lte                         = 10,

		/// <summary>
		/// TDD LTE
		/// </summary>
		Tdlte                       = 11,

		Wifi                        = 12,
		// Names that 088 RefinementPCTEL uses (aliases of the member they name, else new numbers; guesses).
		WCDMA = 13,
		Wcdma = WCDMA,
		GSM = Gsm,
		Tdscdma = TdScdma,
		Success = 14,
		CdmaRssiScan = 15,
		EvdoRssiScan = 16,
		ReportControlResponse = 17,
		ControlResponse = 18,
		PctelAsn1DerScan = 19,
		PctelAsn1DerProtocol = 20,
	}
}
