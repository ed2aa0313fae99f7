using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SolsarenStatusTable
    {
        private static Dictionary<SolsarenStatus, string> table;

        public static string Lookup(SolsarenStatus key)
        {
            string rval = string.Empty;
            if (table.TryGetValue(key, out rval) == false)
            {
                if (System.Enum.IsDefined(typeof(SolsarenStatus), key) == false)
                {
                    rval = "*Undefined*";
                }
                else
                {
                    rval = System.Enum.GetName(typeof(SolsarenStatus), key);
                }
            }

            return rval;
        }

        static SolsarenStatusTable()
        {
            Dictionary<SolsarenStatus, string> table = new Dictionary<SolsarenStatus, string>();
            table.Add(SolsarenStatus.WAIT_STATE, "Wait for data");
            table.Add(SolsarenStatus.SOLSAREN_METHOD_IN_WAIT_TINVOKEW, "Receive method - wait for more data");
            table.Add(SolsarenStatus.SOLSAREN_METHOD_IN_PROCESSING, "Receive method - process PDU");
            table.Add(SolsarenStatus.SOLSAREN_RESULT_IN_WAIT_TRESULTW, "Receive result - wait for more data");
            table.Add(SolsarenStatus.SOLSAREN_PUSH, "Receive push");
            table.Add(SolsarenStatus.SOLSAREN_CONFIRM_PUSH, "Receive confirm push");
            table.Add(SolsarenStatus.SOLSAREN_METHOD_OUT_WAIT_TINVOKER, "Send method - wait for more data");
            table.Add(SolsarenStatus.SOLSAREN_METHOD_OUT_PROCESSING, "Send method - process PDU");
            table.Add(SolsarenStatus.SOLSAREN_RESULT_OUT_WAIT_TRESULTR, "Send result - wait for more data");
            table.Add(SolsarenStatus.OPEN, "Open state");
            table.Add(SolsarenStatus.NULL_WAIT_CONNECT, "Null state - wait for connect");
            table.Add(SolsarenStatus.NULL_WAIT_HOSTNAME, "Null state - wait for hostname");
            table.Add(SolsarenStatus.CONNECTING, "Connecting state");
            table.Add(SolsarenStatus.CONNECTING_SECURE, "Connecting Secure state");
            table.Add(SolsarenStatus.RING, "Ring state");
            table.Add(SolsarenStatus.RING_SECURE, "Ring Secure state");
            table.Add(SolsarenStatus.DISCONNECT, "Disconnect state");
            table.Add(SolsarenStatus.DISCONNECT_CREDENTIALS, "Disconnect credentials state");
            table.Add(SolsarenStatus.DISCONNECT_CONTINUE, "Disconnect continue state");
            table.Add(SolsarenStatus.WAIT_APP_RESULT, "Wait for application result");
            table.Add(SolsarenStatus.SET_PARAMETER, "Set parameter state");
            table.Add(SolsarenStatus.WAIT_APP_SET_PARAMS_RESULT, "Wait for parameters to be set");
            table.Add(SolsarenStatus.WAIT_GET_PARAM_RESULT, "Wait for get parameter result");
            table.Add(SolsarenStatus.HANDLE_SOLSAREN_TEARDOWN_RESULT, "Handle wap teardown result");
            table.Add(SolsarenStatus.RELEASING_SESSIONS, "Releasing Sessions state");
            table.Add(SolsarenStatus.RESUME, "Resume state");
            table.Add(SolsarenStatus.HANDLE_WTLS_EXCHANGE_RESULT, "Handle wtls exchange result");
            table.Add(SolsarenStatus.HANDLE_SOLSAREN_RESULT, "Handle wap result");
            table.Add(SolsarenStatus.SUSPEND, "Suspend state");
            table.Add(SolsarenStatus.CLOSE, "Close state");
            table.Add(SolsarenStatus.HANDLE_SOLSAREN_SUSPEND_RESULT, "Handle wap suspend result");
            table.Add(SolsarenStatus.HANDLE_WTLS_RESUME_RESULT, "Handle wtls resume result");
            table.Add(SolsarenStatus.HANDLE_SOLSAREN_RESUME_RESULT, "Handle wap resume result");
            table.Add(SolsarenStatus.HANDLE_LINUX_RESUME_ERROR_RESULT, "Handle linux resume error result");
            table.Add(SolsarenStatus.DISCONNECTED, "Disconnected state");
            table.Add(SolsarenStatus.HANDLE_WAIT_INVOKE_TIMEOUT, "Handle wait invoke timeout");
            table.Add(SolsarenStatus.HANDLE_WAIT_RESULT_TIMEOUT, "Handle wait result timeout");
            table.Add(SolsarenStatus.HANDLE_WTLS_RESUMING, "Handle wtls resuming");
            table.Add(SolsarenStatus.HANDLE_SOLSAREN_RESUMING, "Handle wap resuming");
            table.Add(SolsarenStatus.HANDLE_WTLS_SUSPEND_RESULT, "Handle wtls suspend result");
            SolsarenStatusTable.table = table;
        }
    }
}
