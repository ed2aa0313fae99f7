using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class MMmtMsgTypeTable
	{
		private static Dictionary<uint, string> table =  new Dictionary<uint, string>()
		{ {	(uint)1, ""},
			{	(uint)2, ""},
			{	(uint)4, ""},
			{	(uint)8, ""},
			{	(uint)17, ""},
			{	(uint)18, ""},
			{	(uint)20, ""},
			{	(uint)24, ""},
			{	(uint)25, ""},
			{	(uint)26, ""},
			{	(uint)27, ""},
			{	(uint)28, ""},
			{	(uint)33, ""},
			{	(uint)34, ""},
			{	(uint)35, ""},
			{	(uint)36, ""},
			{	(uint)37, ""},
			{	(uint)38, ""},
			{	(uint)40, ""},
			{	(uint)41, ""},
			{	(uint)48, ""},
			{	(uint)49, ""},
			{	(uint)50, ""}};

		public static string Lookup(uint key)
		{
			string res = String.Empty;
			if (false == table.TryGetValue(key, out res))
			{
				res = TableStrings.unknown;
			}
			return res;
		}
	}
}
