// Written: the LTE protocol codes, which the PCTEL refinement's (088) ASN.1 DER EpsCellScanComposer hands its scan session
// helper as the protocols it takes (it stood nowhere): the codes that IsLte counts.
namespace NORRIRA.Decoder.Messages.Pctel
{
	public static partial class PctelProtocolCodesExtensions
	{
		public static PctelProtocolCodes[] GetPctelLteProtocols()
		{
			return new[] { PctelProtocolCodes.Lte, PctelProtocolCodes.Tdlte };
		}
	}
}
