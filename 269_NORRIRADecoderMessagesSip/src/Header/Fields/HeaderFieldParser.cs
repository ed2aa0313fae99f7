/*
 * Maps a SIP header field name, in full or compact one-letter form, to a HeaderField value
 * regardless of case. Keys are upper-cased once and each lookup upper-cases its input the same
 * way, so "l", "L" and "content-length" all give ContentLength.
 */
namespace NORRIRA.Decoder.Messages.Sip.Header.Fields
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	internal static class HeaderFieldParser
	{
		/// <summary>
		/// Long and compact names map to the same value; adding a key that is already present makes
		/// the initializer throw on first use of the type.
		/// </summary>
		private static readonly Dictionary<string, HeaderField> FieldLookup =
			new Dictionary<string, HeaderField>
				{
					{ "Contact".ToUpperInvariant(), HeaderField.Contact },
					{ "m".ToUpperInvariant(), HeaderField.Contact },
					{ "f".ToUpperInvariant(), HeaderField.From },
					{ "From".ToUpperInvariant(), HeaderField.From },
					{ "i".ToUpperInvariant(), HeaderField.CallId },
					{ "Call-ID".ToUpperInvariant(), HeaderField.CallId },
					{ "Content-Type".ToUpperInvariant(), HeaderField.ContentType },
					{ "c".ToUpperInvariant(), HeaderField.ContentType },
					{ "l".ToUpperInvariant(), HeaderField.ContentLength },
					{ "Content-Length".ToUpperInvariant(), HeaderField.ContentLength },
					{ "CSeq".ToUpperInvariant(), HeaderField.CSeq },
					{ "t".ToUpperInvariant(), HeaderField.To },
					{ "To".ToUpperInvariant(), HeaderField.To },
					{ "Expires".ToUpperInvariant(), HeaderField.Expires },
					{ "Reason".ToUpperInvariant(), HeaderField.Reason },
					{ "Privacy".ToUpperInvariant(), HeaderField.PrivateEarlyMedia },
					{ "RSeq".ToUpperInvariant(), HeaderField.RSeq },
					{ "RAck".ToUpperInvariant(), HeaderField.RAck }
				};

		public static bool TryParse(string s, out HeaderField field)
		{
			// A null name throws; an unknown name returns false and leaves field at its default.
			return FieldLookup.TryGetValue(s.ToUpperInvariant(), out field);
		}
	}
}
