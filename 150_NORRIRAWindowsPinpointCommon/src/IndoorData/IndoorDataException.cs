/*
 * An exception type for indoor data errors, with the standard constructors, including the
 * protected serialization constructor used by [Serializable] exceptions.
 */
#region Usings

using System;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    [Serializable]
    public class IndoorDataException : Exception
    {
        public IndoorDataException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public IndoorDataException()
        {
        }

        public IndoorDataException(string message) : base(message)
        {
        }

        /// <summary>
        /// The runtime calls this constructor when deserializing, and the base class restores the
        /// message and the inner exception.
        /// </summary>
        protected IndoorDataException(System.Runtime.Serialization.SerializationInfo info,
                                      System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
    }
}
