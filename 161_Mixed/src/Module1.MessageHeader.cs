/*
 * Reads an encryption flag from a decoded message's context and maps a header type byte to a fixed
 * header length.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

internal partial class Module1 {
	internal static bool IsEncrypted(Message message)
	{
		// Any message that is not a DecodedMessage is reported as unencrypted.
		DecodedMessage decoded = message as DecodedMessage;
		if (decoded != null)
		{
			return decoded.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.IsEncrypted, false);
		}
		return false;
	}

	internal static int GetHeaderLength(byte headerType)
	{
		switch (headerType)
		{
			case 1:
				return 104;
			case 2:
				return 128;
			case 3:
				return 136;
			case 4:
				return 160;
			case 5:
				return 168;
			// Types outside 1 to 5 yield -1, so callers must check for a negative length.
			default:
				return -1;
		}
	}
}
