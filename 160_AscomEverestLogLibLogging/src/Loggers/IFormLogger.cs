/*
 * Declares a logger contract with a single method that takes a string.
 */
using System;

namespace Ascom.Everest.LogLib.Logging.Loggers
{
    public interface IFormLogger
    {
        void Log(String str);
    }
}
