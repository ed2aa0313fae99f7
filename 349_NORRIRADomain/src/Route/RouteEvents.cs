using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Route
{
    /// <summary>
    /// Provides data for when a node loads information to cache.
    /// </summary>
    public class LoadEventArgs : RouteEventArgs
    {
        bool yp;

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadEventArgs"/> class using the specified identity and value.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="succeeded">if set to <c>true</c> [value].</param>
        public LoadEventArgs(Identity identity, bool succeeded)
            : base(identity)
        {
            Succeeded = succeeded;
        }

        /// <summary>
        /// Gets a value indicating whether this <see cref="LoadEventArgs"/> has succeeded.
        /// </summary>
        public bool Succeeded
        {
            get { return yp; }
            private set { yp = value; }
        }
    }

    /// <summary>
    /// Provides data for when a node loads information to cache.
    /// </summary>
    public class LoadProgressEventArgs : RouteEventArgs
    {
        int yq;

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadProgressEventArgs"/> class using the specified identity and count.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="count">The count.</param>
        public LoadProgressEventArgs(Identity identity, int count)
            : base(identity)
        {
            Count = count;
        }

        /// <summary>
        /// Gets the count.
        /// </summary>
        public int Count
        {
            get { return yq; }
            private set { yq = value; }
        }
    }
}
