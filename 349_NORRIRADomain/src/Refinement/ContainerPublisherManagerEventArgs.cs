/*
 * Serializable event arguments carrying one Identity, set in the constructor and read-only
 * afterwards.
 */
using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    [Serializable]
    public class ContainerPublisherManagerEventArgs : EventArgs
    {
        /// <summary>
        /// Identity
        /// </summary>
        private Identity identity;

        public ContainerPublisherManagerEventArgs(Identity identity)
        {
            // The value is stored as given, with no null check.
            Identity = identity;
        }

        public Identity Identity 
        {
            get { return identity; }
            private set { identity = value; }
        }
    }
}
