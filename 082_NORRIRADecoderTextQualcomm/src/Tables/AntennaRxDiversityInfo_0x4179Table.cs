namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class AntennaRxDiversityInfo_0x4179Table
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string text = string.Empty;
			if (!AntennaRxDiversityInfo_0x4179Table.table.TryGetValue(key, out text))
			{
				text = "DBC";
			}
			return text;
		}


		static AntennaRxDiversityInfo_0x4179Table()
		{
			AntennaRxDiversityInfo_0x4179Table.table = new Dictionary<uint, string>
			{
				{
					0u,
					"Main Off, Diversity Off"
				},
				{
					1u,
					"Main On, Diversity Off"
				},
				{
					2u,
					"Main Off, Diversity On"
				},
				{
					3u,
					"Main On, Diversity On"
				}
			};
		}
	}
}
