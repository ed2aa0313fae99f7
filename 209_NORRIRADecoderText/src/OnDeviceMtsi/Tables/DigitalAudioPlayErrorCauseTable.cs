using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;

namespace NORRIRA.Decoder.Text.OnDeviceMtsi.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DigitalAudioPlayErrorCauseTable
	{
		private static Dictionary<DigitalAudioPlayErrorCause, string> table;
		
		public static string Lookup(DigitalAudioPlayErrorCause key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (System.Enum.IsDefined(typeof(DigitalAudioPlayErrorCause), key))
				{
					value = System.Enum.GetName(typeof(DigitalAudioPlayErrorCause), key);
				}
				else
				{
					value = SharedUtility.GetResourceString("$UndefinedText");
				}
			}

			return value;
		}

		static DigitalAudioPlayErrorCauseTable()
		{
			var temp = new Dictionary<DigitalAudioPlayErrorCause, string>();
			temp.Add(DigitalAudioPlayErrorCause.NotPossible, SharedUtility.GetResourceString("$NotPossibleText"));
			temp.Add(DigitalAudioPlayErrorCause.Busy, SharedUtility.GetResourceString("$BusyText"));
			table = temp;
		}
	}
}
