/*
 * Declares a serializable exception type with a parameterless constructor and the protected
 * constructor used for deserialization.
 */
namespace NORRIRA.Components
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class TabFileException : Exception
    {
        public TabFileException()
        {
        }

        protected TabFileException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
