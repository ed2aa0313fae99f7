/*
 * Result of one HTTP request/response exchange; Success is zero, failures one through four.
 */
using System;

namespace NORRIRA.Equipment.Data.Http
{
    public enum HttpWebRequestResponseResultCode
    {
        Success = 0,
        Timeout = 1,
        Exception = 2,
        WebException = 3,
        GeneralError = 4
    }
}
