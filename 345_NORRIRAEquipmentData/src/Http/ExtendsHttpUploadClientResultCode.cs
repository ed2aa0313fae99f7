/*
 * Maps each HTTP upload client result code to a short text code through a table built once, in the
 * static constructor. StringValue looks the code up and returns an empty string for any code that
 * has no entry.
 */
using System.Collections.Generic;

namespace NORRIRA.Equipment.Data.Http
{
    public static class ExtendsHttpUploadClientResultCode
    {
        /// <summary>
        /// Filled only in the static constructor and only read afterwards.
        /// </summary>
        private static readonly Dictionary<HttpUploadClientResultCode, string> HttpUploadClientResultCodeStrings;

        public static string StringValue(this HttpUploadClientResultCode value)
        {
            string result;
            // TryGetValue leaves result null on a miss, and the next line turns that null into an
            // empty string.
            HttpUploadClientResultCodeStrings.TryGetValue(value, out result);
            return result ?? string.Empty;
        }

        static ExtendsHttpUploadClientResultCode()
        {
            // The table is built in a local and assigned at the end, so the field is never seen
            // half filled.
            var temp = new Dictionary<HttpUploadClientResultCode, string>();
            // Add throws on a duplicate key, so a code listed twice would make the type's
            // initialization fail. Each code appears once.
            temp.Add(HttpUploadClientResultCode.Success, "0");
            temp.Add(HttpUploadClientResultCode.ActivityTimeout, "s");
            temp.Add(HttpUploadClientResultCode.RequestTimeout, "t");
            temp.Add(HttpUploadClientResultCode.ResponseTimeout, "to");
            temp.Add(HttpUploadClientResultCode.ResponseException, "er");
            temp.Add(HttpUploadClientResultCode.ResponseError, "e");
            temp.Add(HttpUploadClientResultCode.TransferTimeout, "to1");
            temp.Add(HttpUploadClientResultCode.GetWebRequestStreamFailure, "er1");
            temp.Add(HttpUploadClientResultCode.Failed, "err");
            temp.Add(HttpUploadClientResultCode.CreateWebRequestFailure, "er2");
            temp.Add(HttpUploadClientResultCode.Aborted, "a");
            temp.Add(HttpUploadClientResultCode.SetProxyFailure, "er3");
            temp.Add(HttpUploadClientResultCode.OutOfMemory, "oom");
            HttpUploadClientResultCodeStrings = temp;
        }
    }
}
