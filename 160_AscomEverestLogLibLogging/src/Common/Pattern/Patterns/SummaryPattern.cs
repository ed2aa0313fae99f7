using System.Text;

namespace Ascom.Everest.LogLib.Logging.Common.Pattern.Patterns
{
	/// <summary>
	/// A one-line pattern (mail addresses, subject): context and event properties, the message,
	/// the event text and the data as its text.
	/// </summary>
	internal sealed class SummaryPattern : Pattern
	{
		public SummaryPattern(string _source)
			: base(_source, true, true, true, true, true)
		{
		}

		public override string Format(Event e)
		{
			StringBuilder sb = new StringBuilder(64);
			Format(e, sb);
			return sb.ToString();
		}

		public override void Format(Event e, StringBuilder sb)
		{
			foreach (Token token in tokens)
			{
				if (token.Type == TokenType.Data)
				{
					if (e.Data != null)
					{
						sb.Append(e.Data);
					}
				}
				else if (token.Type == TokenType.Event)
				{
					sb.Append(e);
				}
				else
				{
					token.Format(e, sb);
				}
			}
		}
	}
}
