using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TearDownIndicationTable
	{
		private static Dictionary<TearDownIndication, string> table =  new Dictionary<TearDownIndication, string>()
		{ {	TearDownIndication.Normal, "Normal (0x0)"},
			{	TearDownIndication.Abnormal, "Abnormal (0x1)"},
			{	TearDownIndication.Urgent, "Urgent (0x2)"},
			{	TearDownIndication.Undefined, "Undefined (0xff)"}};

		public static string Lookup(TearDownIndication key)
		{
			string res = String.Empty;
			if (false == table.TryGetValue(key, out res))
			{
				if (Enum.IsDefined(typeof(TearDownIndication), key))
				{
					res = Enum.GetName(typeof(TearDownIndication), key);
				}
				else
				{
					res = TableStrings.fileNotFound;
				}
			}
			return res;
		}
	}
}
