using System;
using System.Configuration;
using System.ComponentModel;
using System.Runtime.Serialization;

using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Services.Scan.Enums;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class TechnologySpecificContextSettingsSet : PctelContextSettingsSet
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TechnologySpecificContextSettingsSet"/> class.
        /// </summary>
        protected TechnologySpecificContextSettingsSet(string identity)
            : this(identity, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TechnologySpecificContextSettingsSet"/> class.
        /// </summary>
        protected TechnologySpecificContextSettingsSet(string identity, TechnologySpecificContextSettingsSet copyFrom)
            : base(identity, copyFrom)
        {
        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">Serialized info object.</param>
        /// <param name="context">Streaming context.</param>
        protected TechnologySpecificContextSettingsSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Overrides

        public abstract override ContextSettingsSet OnCreateSet(string identity);

        #endregion

        #region Methods

        internal virtual void OnParentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        #endregion
    }
}
