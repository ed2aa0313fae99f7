/*
 * Adds pilot-scan awareness to technology-specific context settings. Each set records which
 * PilotScanType it belongs to and keeps a user-scoped, selectable collection of channel styles in
 * the settings store. The constructor sets the scan type. It crosses application domains by being
 * written to and read from the serialization data. OnParentPropertyChanged keeps it in step with
 * the owning pilot scan settings. Concrete technology sets still have to supply OnCreateSet.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security;

using NORRIRA.Configuration;
using NORRIRA.Equipment.PCTEL.Application;
using NORRIRA.Equipment.PCTEL.Application.Enums;
using NORRIRA.Services.Scan.Enums;

namespace NORRIRA.Equipment.PCTEL.Settings
{
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public abstract class TechnologySpecificPilotScanContextSettingsSet : TechnologySpecificContextSettingsSet
    {
        /// <summary>
        /// Key used both in the serialization data and to recognise the parent's ScanType change
        /// notification, so renaming it affects both uses.
        /// </summary>
        internal const string ScanTypePropertyName = "ScanType";
        private PilotScanType m_scanType;

        #region Constructors

        /// <summary>
        /// Initializes a new default instance of the <see cref="TechnologySpecificPilotScanContextSettingsSet "/> class.
        /// </summary>
        protected TechnologySpecificPilotScanContextSettingsSet(PilotScanType scanType, string identity)
            : base(identity)
        {
            this.ScanType = scanType;
        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">Serialization info object.</param>
        /// <param name="context">Streaming context object.</param>
        protected TechnologySpecificPilotScanContextSettingsSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The scan type is read back only for cross-domain deserialization, matching
            // GetObjectData, which writes it only in that case; otherwise m_scanType keeps its
            // default value.
            if (IsCrossDomainSerialize(context))
            {
                if (info == null)
                    throw new ArgumentNullException("info");
                object o = info.GetValue(ScanTypePropertyName, typeof(PilotScanType));
                // A null entry leaves the field at its default instead of being cast.
                if (o != null)
                    this.m_scanType = (PilotScanType)o;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Technology specific instance must implement this method.
        /// </summary>
        /// <param name="identity">Unique identity.</param>
        /// <returns>Context settings set object.</returns>
        public abstract override ContextSettingsSet OnCreateSet(string identity);

        #endregion

        #region Properties


        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [RefreshProperties(RefreshProperties.All)]
        public PilotScanType ScanType
        {
            get { return this.m_scanType; }
            private set { this.m_scanType = value; }
        }

        [Browsable(false)]
        [UserScopedSetting]
        public virtual SelectableComparableItemCollection<ChannelStyle> ChannelStyles
        {
            // Stored through the settings indexer under the key ChannelStyles, so the value
            // persists as a user-scoped setting; a null stored value comes back as null from the
            // cast.
            get { return (SelectableComparableItemCollection<ChannelStyle>)this["ChannelStyles"]; }
            set { this["ChannelStyles"] = value; }
        }


        #endregion

        #region Methods

        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Used for cross domain serialize: creating our own copy for it to work.
            if (IsCrossDomainSerialize(context))
            {
                if (info == null)
                    throw new ArgumentNullException("info");
                // The scan type is added before the base writes its own data; the reading
                // constructor takes it out after the base constructor has run.
                info.AddValue(ScanTypePropertyName, this.m_scanType);
            }
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Called when a property has changed in the parent settings.
        /// </summary>
        internal override void OnParentPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes from senders that are not PilotScanSettingsBase, or changes to other
            // properties, go on to the base without touching the scan type.
            if (e.PropertyName == ScanTypePropertyName && sender is PilotScanSettingsBase)
            {
                this.m_scanType = ((PilotScanSettingsBase)sender).ScanType;
            }
            base.OnParentPropertyChanged(sender, e);
        }

        #endregion
    }
}
