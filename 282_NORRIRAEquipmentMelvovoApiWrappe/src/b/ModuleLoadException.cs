using System;
using System.Runtime.Serialization;

namespace b
{
    /// <summary>
    /// Nested ends in a newline so that further text can follow on its own line. The protected
    /// constructor supports deserialization.
    /// </summary>
    [Serializable]
    class ModuleLoadException : System.Exception
    {
        /// A nested exception occurred after the primary exception that caused the C++ module to fail to load.
        public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";
        protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public ModuleLoadException(string message) : base(message)
        {
        }

        public ModuleLoadException(string message, System.Exception innerException) : base(message, innerException)
        {
        }
    }
}
