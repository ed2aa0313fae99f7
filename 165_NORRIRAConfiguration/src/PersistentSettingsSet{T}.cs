/*
 * Narrows the base settings-set lookup and creation methods to the derived type T by hiding them
 * with new and casting each base result with as. Constructors only forward to the base.
 */
using System;
using System.Runtime.Serialization;
using System.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace NORRIRA.Configuration
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class PersistentSettingsSet<T> : PersistentSettingsSet
        where T : PersistentSettingsSet
    {
        /// <summary>
        /// Being declared new rather than override, this is bypassed when called through a
        /// base-typed reference.
        /// </summary>
        public new T GetSet(Guid identity)
        {
            PersistentSettingsSet set = base.GetSet(identity);
            // The as cast yields null, not an exception, when the found set is not a T.
            return set as T;
        }

        public new T GetSet(string label)
        {
            return base.GetSet(label) as T;
        }

        public new T CreateSet(string label, string description)
        {
            return base.CreateSet(label, description) as T;
        }

        public new T CreateTemporarySet()
        {
            return base.CreateTemporarySet() as T;
        }

        protected PersistentSettingsSet()
        {
        }

        protected PersistentSettingsSet(Guid identity)
            : base(identity)
        {
        }

        protected PersistentSettingsSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
