/*
 * Stores data sizes keyed by DiskAvailableKey, with the storage and lookups handled by the shared
 * dictionary-of-data-size base class. This type supplies only the two casts between the enum and
 * the Int32 keys used by the framework. ConvertStatic performs the same Int32-to-enum cast without
 * needing an instance.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;

    public sealed partial class DiskAvailable : InformationElementIReadOnlyDictionaryDataSize<DiskAvailable, DiskAvailableKey>
    {
        protected override DiskAvailableKey Convert(Int32 value)
        {
            return (DiskAvailableKey)value;
        }

        protected override Int32 Convert(DiskAvailableKey value)
        {
            return (Int32)value;
        }

        // ReSharper disable once UnusedMember.Local
        private static DiskAvailableKey ConvertStatic(Int32 value)
        {
            return (DiskAvailableKey)value;
        }
    }
}
