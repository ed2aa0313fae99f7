/*
 * Declares a logger whose one method receives a string together with an Event.
 */
using System;

namespace Ascom.Everest.LogLib.Logging.Loggers
{
    public interface IFormColorLogger
    {
        void Log(String str, Event event_);
    }
}
