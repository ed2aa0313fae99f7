using System;
using System.Collections;
using System.Text;

namespace Ascom.Everest.LogLib.Logging.DataFormatters
{
	/// <summary>
	/// Formats data as an indented tree, one value per line: list items under their list, map
	/// entries as "key: value" under their map. Used for mail bodies.
	/// </summary>
	public sealed class TreeDataFormatter : DataFormatter
	{
		private const string NEW_LINE = "\r\n";
		private const string INDENTATION = "   ";

		public override string Format(object o)
		{
			StringBuilder sb = new StringBuilder(128);
			Format(o, sb);
			return sb.ToString();
		}

		public override void Format(object o, StringBuilder sb)
		{
			if (o != null)
			{
				sb.Append(Prefix);
			}
			FormatData(o, sb, 0);
		}

		private void FormatData(object data, StringBuilder sb, int depth)
		{
			if (data == null)
			{
				sb.Append("null");
			}
			else if (data is string || !(data is IEnumerable))
			{
				TypeFormatter typeFormatter = GetTypeFormatter(data.GetType());
				sb.Append(typeFormatter != null ? typeFormatter.Format(data) : data is bool ? ((bool)data ? trueValue : falseValue) : data.ToString());
			}
			else if (depth < MaximumDepth)
			{
				IDictionary map = data as IDictionary;
				if (map != null)
				{
					foreach (DictionaryEntry e in map)
					{
						NewLine(sb, depth + 1);
						FormatData(e.Key, sb, depth + 1);
						sb.Append(": ");
						FormatData(e.Value, sb, depth + 1);
					}
				}
				else
				{
					foreach (object item in (IEnumerable)data)
					{
						NewLine(sb, depth + 1);
						FormatData(item, sb, depth + 1);
					}
				}
			}
		}

		private static void NewLine(StringBuilder sb, int depth)
		{
			sb.Append(NEW_LINE);
			for (int i = 0; i < depth; i++)
			{
				sb.Append(INDENTATION);
			}
		}

		public override DataFormatter Copy()
		{
			TreeDataFormatter df = new TreeDataFormatter();
			foreach (TypeFormatter tf in TypeFormatters)
			{
				df.AddTypeFormatter(tf.Copy());
			}
			df.trueValue = trueValue;
			df.falseValue = falseValue;
			df.MaximumDepth = MaximumDepth;
			df.Encoding = Encoding;
			df.Prefix = Prefix;
			return df;
		}
	}
}
