#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RECORD_TYPE_2_7_2_3_2_39_1Table
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string value = String.Empty;
			if (table.TryGetValue(key, out value))
				return value;

			return Properties.Resources.AbsentValue_Error;
		}

		static RECORD_TYPE_2_7_2_3_2_39_1Table()
		{
			Dictionary<uint, string> dict = new Dictionary<uint, string>();
			dict.Add((UInt32)0, @"알 수 없는 종류 [0]");

			table = dict;
		}
	} /*record_type_2_7_2_3_2_39_1Table*/

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RESP_PURPOSE_2_7_2_3_2_13_1Table
	{
		private static Dictionary<uint, string> table;

		public static string Lookup(uint key)
		{
			string value = String.Empty;
			if (table.TryGetValue(key, out value))
				return value;

			return Properties.Resources.AbsentValue_Error;
		}

		static RESP_PURPOSE_2_7_2_3_2_13_1Table()
		{
			Dictionary<uint, string> dict = new Dictionary<uint, string>();
			dict.Add((UInt32)0, @"요청된 대로 업데이트를 실행하라 [0]");
			dict.Add((UInt32)1, @"세션 매개 변수 업데이트가 eot 실패로 인하여 AMPS 개별 서비스 옵션으로 작동되지 않는 시스템에서 시작되었음을 기지국으로 알림 [1]");
			dict.Add((UInt32)2, @"CDMA subnet에 연결된 PDSN 외부 에이전트가 선택됨을 이동통신사에 알림 [2]");

			table = dict;
		}
	} /*resp_purposeTable*/
}
