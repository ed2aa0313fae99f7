/*
 * Holds one shared ProviderIdentityRepository and a fixed test Identity, both created once by the
 * static constructor when the type is first used.
 */
using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel 
{
	public sealed class ProviderIdentityRepository
	{
        public static readonly Identity TestProviderIdentity;

        private static readonly ProviderIdentityRepository OneAndOnlyInstance;

        public static ProviderIdentityRepository Instance => OneAndOnlyInstance;

        // Explicit static constructor to tell C# compiler not to mark type as beforefieldinit
        static ProviderIdentityRepository()
        {
            TestProviderIdentity = new Identity(new Guid("{02CF9FB6-C6A8-4887-9B9E-7F18DA1A879F}"));
            OneAndOnlyInstance = new ProviderIdentityRepository();
        }

        /// <summary>
        /// Private, so Instance is the only instance callers can reach.
        /// </summary>
        ProviderIdentityRepository()
        {
        }
	}
}
