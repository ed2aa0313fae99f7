/*
 * Recognizes host-related SIP grammar from a StringParser and records what it finds in a
 * HostPortValue. Each host parser brackets its attempt with Begin and an End that reports the
 * outcome, and nested calls do the same, so every Begin has its own End. Alternatives are tried in
 * order with short-circuit ||, and the first one that succeeds wins.
 */
namespace NORRIRA.Decoder.Messages.Sip.Utility
{
	using System.Diagnostics.CodeAnalysis;
	using System.Net;
	using System.Text.RegularExpressions;
	using NORRIRA.Decoder.Messages.Sip.Header.Fields.Values;

	internal static class CommonParsers
	{
		internal static bool TryParseGenValue(StringParser parser)
		{
			parser.Begin();

			// gen-value = token / host / quoted-string
			bool succeeded = TryParseHost(parser, new HostPortValue()) ||
				parser.TryMatch(Patterns.QuotedString) ||
				parser.TryMatch(Patterns.Token);

			parser.End(succeeded);
			return succeeded;
		}

		internal static bool TryParseHost(StringParser parser, HostPortValue hostPortValue)
		{
			parser.Begin();

			// host = hostname / IPv4address / IPv6reference
			bool succeeded = TryParseHostname(parser, hostPortValue) ||
				TryParseIPv4Address(parser, hostPortValue) ||
				TryParseIPv6Reference(parser, hostPortValue);

			parser.End(succeeded);
			return succeeded;
		}

		[SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Follow the pattern")]
		internal static bool TryParseHostname(StringParser parser, HostPortValue hostPortValue)
		{
			parser.Begin();

			// hostname = *( domainlabel "." ) toplabel [ "." ]
			Match matchResult;
			// For "example.com" the loop reads "example" and ".", then reads "com" and finds no
			// dot, so matchResult is left at "com".
			do
			{
				matchResult = null;
			}
			while (parser.TryMatch(Patterns.DomainLabel, out matchResult) &&
					parser.TryMatch("."));
			// A one-letter top label such as "x" fails, because TopDomainLabel needs two
			// characters.
			bool succeeded = ((matchResult != null) && Patterns.TopDomainLabel.IsMatch(matchResult.Value));

			if (succeeded)
			{
				hostPortValue.OptionalHostname = parser.GetSubstringFromLastBegin();
			}

			parser.End(succeeded);

			return succeeded;
		}

		internal static bool TryParseIPv4Address(StringParser parser, HostPortValue hostPortValue)
		{
			parser.Begin();

			// IPv4address = 1*3DIGIT "." 1*3DIGIT "." 1*3DIGIT "." 1*3DIGIT
			Match matchResult;
			bool succeeded = parser.TryMatch(Patterns.IPv4Address, out matchResult);
			IPAddress ipAddress;
			if (succeeded && IPAddress.TryParse(matchResult.Value, out ipAddress))
			{
				hostPortValue.OptionalIPAddress = ipAddress;
			}

			parser.End(succeeded);

			return succeeded;
		}

		internal static bool TryParseIPv6Reference(StringParser parser, HostPortValue hostPortValue)
		{
			parser.Begin();

			// IPv6reference = "[" IPv6address "]"
			bool succeeded = parser.TryMatch("[") &&
				parser.TrySetLimitAt("]") &&
				TryParseIPv6Address(parser, hostPortValue) &&
				parser.ConsumeToAndRemoveLimit() &&
				parser.TryMatch("]");

			parser.End(succeeded);
			return succeeded;
		}

		[SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Follow the pattern")]
		internal static bool TryParseIPv6Address(StringParser parser, HostPortValue hostPortValue)
		{
			parser.Begin();

			// IPv6address = hexpart [ ":" IPv4address ]
			// hexpart     = hexseq / hexseq "::" [ hexseq ] / "::" [ hexseq ]
			// hexseq      = hex4 *( ":" hex4)
			bool succeeded = false;

			IPAddress ipAddress;
			if (IPAddress.TryParse(parser.GetRemainingSubstring(), out ipAddress))
			{
				hostPortValue.OptionalIPAddress = ipAddress;
				succeeded = true;
			}

			parser.End(succeeded);
			return succeeded;
		}

		[SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Follow the pattern")]
		internal static bool TryParsePort(StringParser parser, HostPortValue hostPortValue)
		{
			Match matchResult;

			if (parser.TryMatch(Patterns.Digits, out matchResult))
			{
				ushort portNumber;

				// Digits accepts any length, so this check enforces 0–65535: "5060" is stored,
				// while "70000" returns false and leaves OptionalPort unchanged.
				if (ushort.TryParse(matchResult.Value, out portNumber))
				{
					hostPortValue.OptionalPort = portNumber;
					return true;
				}
			}

			return false;
		}
	}
}
