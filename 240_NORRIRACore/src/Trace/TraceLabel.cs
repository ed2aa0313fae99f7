using System;

namespace NORRIRA.Core.Trace
{
    /// <summary>
    /// Represents the labeling trace data. 
    /// </summary>
    [Serializable]
    public class TraceLabel
    {
        /// <summary>
        /// Gets the content.
        /// </summary>
        public string Content 
        { 
            get; 
            private set; 
        }

        /// <summary>
        /// Initializes a new instance of the TraceLabel class. 
        /// </summary>
        public TraceLabel(string content)
        {
            Content = content;
        }
    }
}
