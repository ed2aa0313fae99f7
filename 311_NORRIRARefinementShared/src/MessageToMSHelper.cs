/*
 * Packs a urnti's srnc_Identity and S_RNTI into one uint.
 */
using NORRIRA.Core;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Shared
{
	internal static class MessageToMsHelper
	{
		internal static uint BuildUrntiValue(IeU_RNTI urnti)
		{
			// Example: SRNC 3, S_RNTI 5 gives (3 << 20) + 5 = 3145733.
			return ((uint)(urnti.srnc_Identity.SRNC_Identity << 20)) + (urnti.s_RNTI.S_RNTI);
		}
	}
}
