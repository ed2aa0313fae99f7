using System;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// The family that stands for equipment of no known family; its one model is the generic one.
    /// Repository hands it out as UnknownFamily and UnknownModel.
    /// </summary>
    internal sealed class UnknownFamilyClass : Family
    {
        private const string UnknownName = "Unknown";

        private static readonly Identity UnknownIdentity = new Identity(new Guid("5d1c7a3e-0b6f-4e2a-9c41-7f0e2d8b6a10"));

        internal UnknownFamilyClass()
            : base(new FamilyIdentity(UnknownIdentity, UnknownName))
        {
            Add(new UniqueIdentity(UnknownIdentity, UnknownName, UnknownName), true);
        }
    }
}
