/*
 * Declares a one-string Log contract with the same shape as IFormLogger but as a separate type.
 */
using System;

namespace Ascom.Everest.LogLib.Logging.Loggers
{
    public interface IFormLoggerSync
    {
        void Log(String str);
    }
}
