using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Ascom.Everest.LogLib.Logging.DataFormatters
{
	/// <summary>
	/// Formats data on one line: values by their text, lists as "[a, b]", maps as "{k=v, ...}".
	/// </summary>
	public sealed class FlatDataFormatter : DataFormatter
	{
		public override string Format(object o)
		{
			StringBuilder sb = new StringBuilder(64);
			Format(o, sb);
			return sb.ToString();
		}

		public override void Format(object o, StringBuilder sb)
		{
			if (o != null)
			{
				sb.Append(Prefix);
			}
			FormatData(o, sb, 1);
		}

		private void FormatData(object data, StringBuilder sb, int depth)
		{
			if (data == null)
			{
				return;
			}
			TypeFormatter typeFormatter = GetTypeFormatter(data.GetType());
			if (typeFormatter != null)
			{
				sb.Append(typeFormatter.Format(data));
			}
			else if (data is string)
			{
				sb.Append((string)data);
			}
			else if (data is bool)
			{
				sb.Append((bool)data ? trueValue : falseValue);
			}
			else if (data is DateTime)
			{
				sb.Append(((DateTime)data).ToString(dateTimeFormat, CultureInfo.InvariantCulture));
			}
			else if (data is IDictionary)
			{
				if (depth >= MaximumDepth) return;
				List<DictionaryEntry> entries = new List<DictionaryEntry>();
				foreach (DictionaryEntry e in (IDictionary)data) entries.Add(e);
				if (isKeySortingEnabled) entries.Sort((a, b) => string.CompareOrdinal(a.Key.ToString(), b.Key.ToString()));
				sb.Append('{');
				for (int i = 0; i < entries.Count; i++)
				{
					if (i > 0) sb.Append(", ");
					FormatData(entries[i].Key, sb, depth + 1);
					sb.Append('=');
					FormatData(entries[i].Value, sb, depth + 1);
				}
				sb.Append('}');
			}
			else if (data is IEnumerable)
			{
				if (depth >= MaximumDepth) return;
				List<string> items = new List<string>();
				foreach (object item in (IEnumerable)data)
				{
					StringBuilder isb = new StringBuilder();
					FormatData(item, isb, depth + 1);
					items.Add(isb.ToString());
				}
				if (isListSortingEnabled) items.Sort(string.CompareOrdinal);
				sb.Append('[').Append(string.Join(", ", items.ToArray())).Append(']');
			}
			else if (data is IFormattable)
			{
				string format = data is long || data is ulong ? longFormat
					: data is float ? floatFormat
					: data is double ? doubleFormat
					: data is decimal ? decimalFormat
					: integerFormat;
				sb.Append(((IFormattable)data).ToString(format, CultureInfo.InvariantCulture));
			}
			else
			{
				sb.Append(data.ToString());
			}
		}

		public override DataFormatter Copy()
		{
			FlatDataFormatter df = new FlatDataFormatter();
			foreach (TypeFormatter tf in TypeFormatters)
			{
				df.AddTypeFormatter(tf.Copy());
			}
			df.dateTimeFormat = dateTimeFormat;
			df.decimalFormat = decimalFormat;
			df.doubleFormat = doubleFormat;
			df.falseValue = falseValue;
			df.floatFormat = floatFormat;
			df.integerFormat = integerFormat;
			df.isKeySortingEnabled = isKeySortingEnabled;
			df.isListSortingEnabled = isListSortingEnabled;
			df.longFormat = longFormat;
			df.trueValue = trueValue;
			df.MaximumDepth = MaximumDepth;
			df.Encoding = Encoding;
			df.Prefix = Prefix;
			return df;
		}
	}
}
