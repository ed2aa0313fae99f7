/*
 * Holds shared, precompiled regular expressions for the lexical pieces of SIP headers: separators,
 * whitespace, tokens, quoted strings, numbers, user info and host parts. None carries a ^ or $
 * anchor.
 */
namespace NORRIRA.Decoder.Messages.Sip
{
	using System.Diagnostics.CodeAnalysis;
	using System.Text.RegularExpressions;

	internal static class Patterns
	{
		/// <summary>
		/// Also matches the empty string, so IsMatch is true for any input.
		/// </summary>
		public static readonly Regex OptionalWhitespace =
			new Regex(@"\s*", RegexOptions.ExplicitCapture | RegexOptions.Compiled);

		public static readonly Regex CommaWithOptionalWhitespace =
			new Regex(@"\s*,\s*", RegexOptions.ExplicitCapture | RegexOptions.Compiled);

		public static readonly Regex SemicolonWithOptionalWhitespace =
			new Regex(@"\s*;\s*", RegexOptions.ExplicitCapture | RegexOptions.Compiled);

		public static readonly Regex CommaOrSemicolonWithOptionalWhitespace =
			new Regex(@"\s*[;,]\s*", RegexOptions.ExplicitCapture | RegexOptions.Compiled);

		/// <summary>
		/// A space or tab followed by more spaces, tabs or CRLF line folds, such as " \r\n\t".
		/// </summary>
		public static readonly Regex LinearWhitespace =
			new Regex(@"[ \t]([ \t]|\r\n[ \t])*", RegexOptions.Compiled);

		public static readonly Regex Token =
			new Regex(@"[a-zA-Z0-9\-.!%*_\+`'~]+", RegexOptions.Compiled);

		/// <summary>
		/// ExplicitCapture keeps only the named group, which spans the escaped body and the closing
		/// quote but not the opening one.
		/// </summary>
		public static readonly Regex QuotedString = new Regex(
			@"""(?<optional_showcase_spacing>" +
				@"(?:[^""\\\n]|\\.)*""" +
			")",
			RegexOptions.ExplicitCapture | RegexOptions.Compiled);

		public static readonly Regex Digits =
			new Regex(@"[0-9]+", RegexOptions.Compiled);

		public static readonly Regex QValue =
			new Regex(@"0(\.[0-9]{0,3})?|1(\.0{0,3})?", RegexOptions.Compiled);

		public static readonly Regex User =
			new Regex(@"[a-zA-Z0-9\-_.!~*'()&=+$,;?/]+", RegexOptions.Compiled);

		public static readonly Regex Password =
			new Regex(@"[a-zA-Z0-9\-_.!~*'()&=+$,]+", RegexOptions.Compiled);

		public static readonly Regex DomainLabel =
			new Regex(@"[a-zA-Z][a-zA-Z0-9\-]*", RegexOptions.Compiled);

		/// <summary>
		/// Needs at least two characters, a leading letter and a final letter or digit.
		/// </summary>
		public static readonly Regex TopDomainLabel =
			new Regex(@"[a-zA-Z][a-zA-Z0-9\-]*[a-zA-Z0-9]", RegexOptions.Compiled);

		/// <summary>
		/// Checks only the shape of the digit groups; CommonParsers converts the text with
		/// IPAddress.TryParse.
		/// </summary>
		public static readonly Regex IPv4Address =
			new Regex(@"[1-9]?[0-9]([0-9]?[0-9])?\.[1-9]?[0-9]([0-9]?[0-9])?\.[1-9]?[0-9]([0-9]?[0-9])?\.[1-9]?[0-9]([0-9]?[0-9])?", RegexOptions.Compiled);
	}
}
