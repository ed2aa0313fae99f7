using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Caltavel;

namespace NORRIRA.Decoder.Text.Caltavel.Tables
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class CaltavelReturnCodesTable
	{
		private static Dictionary<CaltavelReturnCodes, string> table;

		public static string Lookup(CaltavelReturnCodes key)
		{
			string value = string.Empty;
			if (!table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(CaltavelReturnCodes), key))
				{
					value = Enum.GetName(typeof(CaltavelReturnCodes), key);
				}
				else
				{
					value = "UNKNOWN";
				}
			}
			return value;
		}

		static CaltavelReturnCodesTable()
		{
			var tb1 = new Dictionary<CaltavelReturnCodes, string>();
			tb1.Add(CaltavelReturnCodes.CALTAVEL_RETURN_CODE_OK, "CALTAVEL_RETURN_CODE_OK");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_RETURN_CODE_FAILED, "CALTAVEL_RETURN_CODE_FAILED");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_RETURN_CODE_REJECTED, "CALTAVEL_RETURN_CODE_REJECTED");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_RETURN_CODE_HW_FAILURE, "CALTAVEL_RETURN_CODE_HW_FAILURE");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_RETURN_CODE_OUT_OF_MEM, "CALTAVEL_RETURN_CODE_OUT_OF_MEM");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_RETURN_CODE_INVALID_VALUE, "CALTAVEL_RETURN_CODE_INVALID_VALUE");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_RETURN_CODE_NOT_SUPPORTED, "CALTAVEL_RETURN_CODE_NOT_SUPPORTED");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_RETURN_CODE_BUSY, "CALTAVEL_RETURN_CODE_BUSY");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_RETURN_CODE_SCRATCHED, "CALTAVEL_RETURN_CODE_SCRATCHED");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_RETURN_CODE_END, "CALTAVEL_RETURN_CODE_END");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_ERROR_CODE_FIRST_RETURN, "CALTAVEL_ERROR_CODE_FIRST_RETURN");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_ERROR_CODE_NOT_STARTED, "CALTAVEL_ERROR_CODE_NOT_STARTED");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_ERROR_CODE_ALREADY_STARTED, "CALTAVEL_ERROR_CODE_ALREADY_STARTED");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_ERROR_CODE_REJECTED_THROUGH_SCAN, "CALTAVEL_ERROR_CODE_REJECTED_THROUGH_SCAN");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_ERROR_CODE_HW_FAILURE, "CALTAVEL_ERROR_CODE_HW_FAILURE");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_ERROR_CODE_OUT_OF_MEM, "CALTAVEL_ERROR_CODE_OUT_OF_MEM");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_ERROR_CODE_INVALID_VALUE, "CALTAVEL_ERROR_CODE_INVALID_VALUE");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_ERROR_CODE_NOT_SUPPORTED, "CALTAVEL_ERROR_CODE_NOT_SUPPORTED");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_ERROR_CODE_DISABLED, "CALTAVEL_ERROR_CODE_DISABLED");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_ERROR_CODE_LAST_RETURN, "CALTAVEL_ERROR_CODE_LAST_RETURN");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_ERROR_CODE_RADIO_IN_USE, "CALTAVEL_ERROR_CODE_RADIO_IN_USE");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_ERROR_CODE_UNKNOWN, "CALTAVEL_ERROR_CODE_UNKNOWN");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_ERROR_CODE_VALIDUI_CONFLICT, "CALTAVEL_ERROR_CODE_VALIDUI_CONFLICT");
			tb1.Add(CaltavelReturnCodes.CALTAVEL_ERROR_CODE_ILLEGAL_REQUEST, "CALTAVEL_ERROR_CODE_ILLEGAL_REQUEST");
			table = tb1;
		}
	}
}
