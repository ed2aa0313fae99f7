// Stand-in for Unity 2.x/3.x (Microsoft.Practices.Unity): the exception the old container threw when it could not resolve a type.
using System;

namespace Microsoft.Practices.Unity
{
    /// <summary>
    /// The exception thrown when a call to Resolve fails.
    /// </summary>
    [Serializable]
    public class ResolutionFailedException : Exception
    {
        public ResolutionFailedException(Type typeRequested, string nameRequested, string message, Exception innerException)
            : base(message, innerException)
        {
            TypeRequested = typeRequested == null ? null : typeRequested.Name;
            NameRequested = nameRequested;
        }

        public string TypeRequested { get; private set; }

        public string NameRequested { get; private set; }
    }
}
