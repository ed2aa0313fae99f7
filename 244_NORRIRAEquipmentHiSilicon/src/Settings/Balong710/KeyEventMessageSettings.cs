/*
 * Stores a user-scoped log state for key event messages and turns it into one log-configuration
 * request for the 710 protocol version. The KeyEventMessage property keeps its value in the base
 * settings indexer under a key fetched from StringTable, and Requests reads that value whenever it
 * is accessed. Serialization adds no data and passes straight to the base class.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;

using NORRIRA.Configuration;
using NORRIRA.Equipment.HiSilicon.Enums;
using NORRIRA.Equipment.HiSilicon.Frames;
using NORRIRA.Equipment.HiSilicon.Additions;

namespace NORRIRA.Equipment.HiSilicon.Settings.Balong710
{
	[Serializable]
	[SettingsProvider(typeof(PersistentSettingsProvider))]
    public class KeyEventMessageSettings : LogCategorySettings
	{
	    #region Constructors

        public KeyEventMessageSettings()
            : base()
        {
        }

        public KeyEventMessageSettings(string instanceIdentity)
            : base(instanceIdentity)
        {
        }

	    #endregion

		#region Properties
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [LocalizedCategory("KeyEventMessage", typeof(Properties.Resources))]
        [System.ComponentModel.Browsable(true)]
        public LogState KeyEventMessage
        {
            // The getter and setter fetch the same key, so a value that is set is read back from
            // the same entry.
            get { return (LogState)this[StringTable.Get("", 5760)]; }
            set { this[StringTable.Get("", 5760)] = value; }
        }

	    #endregion

		#region Overrides

		public override System.Collections.ObjectModel.Collection<HiSiliconRequestFrame> Requests
		{
			get
			{
                // Each read builds a new one-element collection, so edits to a returned collection
                // are not kept and the request always uses the current KeyEventMessage.
                return new System.Collections.ObjectModel.Collection<HiSiliconRequestFrame>
                           {
                               (HiSiliconRequestFrame)new SysUeLogCfgRequest(LogId.Report, LogCategory.KeyEventMessages, KeyEventMessage.Value(), ProtocolVersion.Version710),
                           };
			}
		}

		#endregion

		#region Serialization

		protected KeyEventMessageSettings(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		[System.Security.SecurityCritical]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		#endregion

        public override string ToString()
        {
            // Returns an empty string whatever the settings hold.
            return string.Empty;
        }
	}
}
