/*
 * Abstract base for settings sets that are stored through PersistentSettingsProvider. Each
 * constructor only forwards to PersistentSettingsBase, and subclasses must supply a factory for
 * new sets.
 */
namespace NORRIRA.Configuration
{
    using System;
    using System.Configuration;
    using System.Runtime.Serialization;


    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class ContextSettingsSet : PersistentSettingsBase
    {
        /// <summary>
        /// Each concrete subclass decides how to build a new set for the given identity.
        /// </summary>
        public abstract ContextSettingsSet OnCreateSet(string identity);

        protected ContextSettingsSet()
        {
            // ContextSettingsSet should not be initiated directly
        }

        protected ContextSettingsSet(string identity)
            : base(identity)
        {
        }

        protected ContextSettingsSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
