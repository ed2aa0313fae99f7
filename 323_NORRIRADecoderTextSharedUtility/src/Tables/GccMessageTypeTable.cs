namespace NORRIRA.Decoder.Text.SharedUtility.Tables
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Reflection;
	using System.Resources;
	using System.Text;
	using NORRIRA.Decoder.Messages.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GccMessageTypeTable
	{
		private static Dictionary<GccMessageType, string> table;

        public static string Lookup(GccMessageType key)
        {
            string value = String.Empty;
            if (table.TryGetValue(key, out value) == false)
            {
                if (Enum.IsDefined(typeof(GccMessageType), key))
                {
                    value = Enum.GetName(typeof(GccMessageType), key);
                }
                else
                {
                    value = @"*INVALID*";
                }
            }
            return value;
        }


		static GccMessageTypeTable()
		{
			var t = new Dictionary<GccMessageType, string>();
			t.Add(GccMessageType.MESSAGE_TYPE_B49, @"RESOURCE_INITIAL_HANDSHAKE");
			t.Add(GccMessageType.MESSAGE_TYPE_B50, @"RESOURCE_HANDSHAKE");
			t.Add(GccMessageType.MESSAGE_TYPE_B51, @"RESOURCE_REQUEST_STEP");
			t.Add(GccMessageType.MESSAGE_TYPE_B52, @"RESOURCE_SHUTDOWN_CMD");
			t.Add(GccMessageType.MESSAGE_TYPE_B53, @"RESOURCE_SHUTDOWN_CMD_ACK");
			t.Add(GccMessageType.MESSAGE_TYPE_B54, @"RESOURCE_SHUTDOWN_NOTIFY");
			t.Add(GccMessageType.MESSAGE_TYPE_B56, @"RESOURCE_PROGRESS_OPERATIONAL");
			t.Add(GccMessageType.MESSAGE_TYPE_B57, @"RESOURCE_PROGRESS_FINAL");
			t.Add(GccMessageType.MESSAGE_TYPE_B58, @"RESOURCE_TASK_ADVERTISE");
			t.Add(GccMessageType.MESSAGE_TYPE_B59, @"RESOURCE_TASK_WITHDRAW");
			table = t;
		}
	}
}
