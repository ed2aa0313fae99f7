/*
 * Abstract log-record reader: subclasses implement reading, processing and closing and set
 * CurrentTime, and Next links sources together.
 */
using System;

namespace Ascom.Pocket.Log.Parser.Tpz.Source
{
    internal abstract class LogSource
    {
        protected LogSource()
        {
        }
        
        public DateTime CurrentTime { get; protected set; }
        public LogSource Next { get; set; }
        
        public abstract bool ReadNextRecord();
        public abstract void ProcessRecord();
        public abstract void Close();
        
    }
}
