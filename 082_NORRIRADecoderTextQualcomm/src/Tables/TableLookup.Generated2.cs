/*
 * Maps a QosReason to display text. Unknown, Before and After come from a dictionary filled once
 * by the static constructor, other named members print their enum name, and unnamed values print
 * the EncryptedStrings.Get text for 57258.
 */
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using NORRIRA.Decoder.Messages.Qualcomm;
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class QosReasonTable
	{
		private static System.Collections.Generic.Dictionary<QosReason, string> table;
		
		public static string Lookup(QosReason key)
		{
			string @default = string.Empty;
			if (!table.TryGetValue(key, out @default))
			{
				if (System.Enum.IsDefined(typeof(QosReason), key))
				{
					@default = System.Enum.GetName(typeof(QosReason), key);
				}
				else
				{
					@default = global::EncryptedStrings.Get("", 57258);
				}
			}
			return @default;
		}
		static QosReasonTable()
		{
			System.Collections.Generic.Dictionary<QosReason, string> dictionary = new System.Collections.Generic.Dictionary<QosReason, string>();
			// The member named Unknown has its own entry, so it gets this text rather than the
			// generic fallback used for unnamed values.
			dictionary.Add(QosReason.Unknown, global::EncryptedStrings.Get("", 15772));
			dictionary.Add(QosReason.Before, global::EncryptedStrings.Get("", 15055));
			dictionary.Add(QosReason.After, global::EncryptedStrings.Get("", 48301));
			table = dictionary;
		}
	}
}
