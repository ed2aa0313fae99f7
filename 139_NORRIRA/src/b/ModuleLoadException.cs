/*
 * Defines an internal exception with message and inner-exception constructors and a
 * deserialization constructor. Its constant provides fixed text for reporting a nested failure.
 */
using System;
using System.Runtime.Serialization;

namespace b
{
    [Serializable]
    internal class ModuleLoadException : System.Exception
    {
        /// <summary>
        /// This text ends in a newline, so further detail can be appended on the next line.
        /// </summary>
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

        protected ModuleLoadException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public ModuleLoadException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        public ModuleLoadException(string message)
            : base(message)
        {
        }
    }
}
