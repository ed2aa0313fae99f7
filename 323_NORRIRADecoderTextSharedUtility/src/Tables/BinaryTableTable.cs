namespace NORRIRA.Decoder.Text.SharedUtility.Tables
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Resources;
	using System.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class BinaryTableTable
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string value = String.Empty;
			if (table.TryGetValue(key, out value) == false)
			{
				value = @"001 BT_UNDEFINED";
			}
			return value;
		}


		static BinaryTableTable()
		{
			var t = new Dictionary<uint, string>();
			t.Add(0, @"001 BT_UNDEFINED");
			t.Add(1, @"002 BT_NIBBLE");
			t.Add(2, @"003 BT_BYTE");
			t.Add(3, @"004 BT_WORD");
			t.Add(4, @"005 BT_DWORD");
			t.Add(5, @"006 BT_QWORD");
			t.Add(6, @"007 BT_UINT");
			t.Add(7, @"008 BT_ULONG");
			t.Add(8, @"009 BT_UVLONG");
			t.Add(9, @"010 BT_INT");
			t.Add(10, @"011 BT_LONG");
			t.Add(11, @"012 BT_VLONG");
			t.Add(12, @"013 BT_FLOAT");
			t.Add(13, @"014 BT_DOUBLE");
			t.Add(14, @"015 BT_ASCIIS");
			t.Add(15, @"016 BT_EOB");
			table = t;
		}
	}
}
