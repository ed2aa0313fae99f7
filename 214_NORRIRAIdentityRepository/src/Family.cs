/*
 * Base class for device families. A derived constructor passes a FamilyIdentity, which must not be
 * Identity.Empty, and then calls Add for each model; Add wraps the model in a descriptor tied to
 * this family and a generic flag. Models and GenericModel read from that descriptor dictionary on
 * every access.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace NORRIRA.IdentityRepository
{
    [DebuggerDisplay(@"Name = {Name}, Count = {Models.Count}")]
    public abstract class Family
    {
        private readonly FamilyIdentity familyIdentity;
        private readonly IdentityDescriptorDictionary identityDescriptors;

        public Identity Identity
        {
            get { return familyIdentity.Identity; }
        }

        public string Name
        {
            get { return familyIdentity.Name; }
        }

        /// <summary>
        /// Builds a new list of every descriptor's model on each call, so callers get a snapshot;
        /// the debugger display also triggers this through Models.Count.
        /// </summary>
        public IReadOnlyCollection<UniqueIdentity> Models
        {
            get
            {
                return Descriptors
                    .Select((descriptor) => { return descriptor.Value.Unique; })
                    .ToList();
            }
        }

        public UniqueIdentity GenericModel
        {
            get
            {
                // Picks the first descriptor flagged generic; when there is none, as in Component,
                // it yields the default value.
                return Descriptors
                    .Where((descriptor) => { return descriptor.Value.IsGeneric; })
                    .Select((descriptor) => { return descriptor.Value.Unique; })
                    .FirstOrDefault();
            }
        }

        internal IdentityDescriptorDictionary Descriptors
        {
            get { return identityDescriptors; }
        }

        internal FamilyIdentity FamilyIdentity
        {
            get { return familyIdentity; }
        }

        protected Family(FamilyIdentity familyIdentity)
        {
            identityDescriptors = new IdentityDescriptorDictionary();

            // An empty family identity is rejected with ArgumentException before the field is
            // assigned.
            if (familyIdentity.Identity == Identity.Empty)
            {
                throw new ArgumentException("Family identity must be valid");
            }

            this.familyIdentity = familyIdentity;
        }

        protected void Add(UniqueIdentity identity, bool generic = false)
        {
            identityDescriptors.Add(new IdentityDescriptor(identity, familyIdentity, generic));
        }
    }
}
