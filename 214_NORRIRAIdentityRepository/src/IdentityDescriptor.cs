/*
 * Pairs a unique identity with the family it belongs to, and records whether the unique identity
 * is generic.
 */
using System;
using System.Diagnostics;

namespace NORRIRA.IdentityRepository
{
    [DebuggerDisplay("Unique = {Unique.Model},{Unique.Manufacturer} Family = {Family.Name}")]
    public class IdentityDescriptor
    {
        public UniqueIdentity Unique { get; private set; }

        public FamilyIdentity Family { get; private set; }

        internal IdentityDescriptor(UniqueIdentity identity, FamilyIdentity familyIdentity, bool generic = false)
        {
            if (identity == null)
            {
                throw new ArgumentNullException("identity");
            }
            else
            {
                Unique = identity;
            }

            if (familyIdentity == null)
            {
                throw new ArgumentNullException("familyIdentity");
            }
            else
            {
                Family = familyIdentity;
            }

            // The flag is written onto the Unique object itself and IsGeneric reads it back from
            // there, so every holder of that same object sees the value set last.
            Unique.IsGeneric = generic;
        }

        internal bool IsGeneric
        {
            get
            {
                return Unique.IsGeneric;
            }
        }
    }
}
