namespace NORRIRA.Decoder.Messages.Sip.Utility
{
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Represents the request line of a request message (for a single transaction).
	/// </summary>
	/// <remarks>
	/// <para>This class corresponds to the Request-Line </para>
	/// <para>Defined as a list of parameters in RFC 3261, Section 25.1</para>
	/// </remarks>
	public class RequestLine
	{
		private RequestMethod method;

		/// <summary>
		/// Gets the method.
		/// </summary>
		public RequestMethod Method
		{
			get
			{
				return this.method;
			}

			private set
			{
				this.method = value;
			}
		}

		public static RequestLine Create(string line)
		{
			RequestLine result = null;

			var tokens = SipParserHelper.SplitStartLine(line, 3);
			RequestMethod method;

			if (tokens.Length == 3 && RequestMethodParser.TryParse(tokens[0], out method))
			{
				var requestLine = new RequestLine();
				requestLine.Method = method;
				result = requestLine;
			}

			return result;
		}
	}
}
