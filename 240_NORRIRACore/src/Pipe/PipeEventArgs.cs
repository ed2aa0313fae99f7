using System;
using System.Collections.Generic;

namespace NORRIRA.Core.Pipe
{
    /// <summary>
    /// The items a read from a pipe gave, and how the read ended.
    /// </summary>
    public class PipeEventArgs<T> : EventArgs
    {
        public PipeReadResult ReadResult { get; set; }

        public IList<T> Elements { get; set; }
    }
}
