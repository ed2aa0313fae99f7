/*
 * Declares thirteen user-scoped settings of type LogMaskSettingsBase.EventState on the abstract
 * partial class LogMaskSettingsLogMask5, along with its constructors and serialization hook. Each
 * property stores nothing in a field: it reads and writes the base class indexer under a key
 * produced by a Decode call with an empty string and a number specific to that property. The
 * attributes feed a property grid. Category, display name and description come from resource keys,
 * and EnumDescriptionConverter converts values for display. The constructors and GetObjectData
 * only forward to LogMaskSettingsBase.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Serialization;
using System.Security;
using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    // (The class attributes stand once, on LogMaskSettingsLogMask5.cs.)
	public abstract partial class LogMaskSettingsLogMask5 : LogMaskSettingsBase
	{
		/// <summary>
		/// UserScopedSetting marks the property as a per-user setting for the System.Configuration
		/// settings machinery, and Browsable(true) keeps it visible in a PropertyGrid. The same six
		/// attributes recur on every property below, sometimes in a different order, which has no
		/// effect in C#.
		/// </summary>
		[LocalizedCategory ("EventsCategory", typeof(Properties.Resources))]
		[LocalizedDisplayName ("QualcommGprsLinkFailureEventName", typeof(Properties.Resources))]
		[LocalizedDescription ("QualcommGprsLinkFailureEventDescription", typeof(Properties.Resources))]
		[Browsable (true)]
		[UserScopedSetting]
		[TypeConverter (typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.EventState QualcommGprsLinkFailureEvent
		{
			get
			{
				// Fetches the stored object by key and casts it, so a value of another type stored
				// under this key makes the getter throw. The key is rebuilt by a Decode call on
				// every read.
				return (LogMaskSettingsBase.EventState)base[ObfuscatedStrings.Decode("", 6586)];
			}
			set
			{
				// Must pass exactly the same Decode arguments as the getter, otherwise the value
				// would be written under one key and read back from another.
				base[ObfuscatedStrings.Decode("", 6586)] = value;
			}
		}

		[LocalizedCategory ("EventsCategory", typeof(Properties.Resources))]
		[LocalizedDisplayName ("QualcommSmPdpStateEventName", typeof(Properties.Resources))]
		[LocalizedDescription ("QualcommSmPdpStateEventDescription", typeof(Properties.Resources))]
		[Browsable (true)]
		[UserScopedSetting]
		[TypeConverter (typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.EventState QualcommSmPdpStateEvent
		{
			get
			{
				// Each property passes its own number, so no two of these properties share a
				// storage slot. When copying a block to add an event, choose a number that no
				// other property uses.
				return (LogMaskSettingsBase.EventState)base[ObfuscatedStrings.Decode("", 42953)];
			}
			set
			{
				base[ObfuscatedStrings.Decode("", 42953)] = value;
			}
		}

		[LocalizedCategory ("EventsCategory", typeof(Properties.Resources))]
		[LocalizedDisplayName ("QualcommMmStateEventName", typeof(Properties.Resources))]
		[LocalizedDescription ("QualcommMmStateEventDescription", typeof(Properties.Resources))]
		[Browsable (true)]
		[UserScopedSetting]
		[TypeConverter (typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.EventState QualcommMmStateEvent
		{
			get
			{
				return (LogMaskSettingsBase.EventState)base[ObfuscatedStrings.Decode("", 44807)];
			}
			set
			{
				base[ObfuscatedStrings.Decode("", 44807)] = value;
			}
		}

		[LocalizedCategory ("EventsCategory", typeof(Properties.Resources))]
		[LocalizedDisplayName ("QualcommGmmStateEventName", typeof(Properties.Resources))]
		[LocalizedDescription ("QualcommGmmStateEventDescription", typeof(Properties.Resources))]
		[Browsable (true)]
		[UserScopedSetting]
		[TypeConverter (typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.EventState QualcommGmmStateEvent
		{
			get
			{
				// Nothing here validates the value. Whatever the indexer held, including a default
				// supplied by the base, is returned as is.
				return (LogMaskSettingsBase.EventState)base[ObfuscatedStrings.Decode("", 56346)];
			}
			set
			{
				base[ObfuscatedStrings.Decode("", 56346)] = value;
			}
		}

		[LocalizedCategory ("EventsCategory", typeof(Properties.Resources))]
		[LocalizedDisplayName ("QualcommGsmCallDropEventName", typeof(Properties.Resources))]
		[LocalizedDescription ("QualcommGsmCallDropEventDescription", typeof(Properties.Resources))]
		[Browsable (true)]
		[UserScopedSetting]
		[TypeConverter (typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.EventState QualcommGsmCallDropEvent
		{
			get
			{
				return (LogMaskSettingsBase.EventState)base[ObfuscatedStrings.Decode("", 57351)];
			}
			set
			{
				base[ObfuscatedStrings.Decode("", 57351)] = value;
			}
		}

		[LocalizedCategory ("EventsCategory", typeof(Properties.Resources))]
		[LocalizedDisplayName ("QualcommGsmAccessFailureEventName", typeof(Properties.Resources))]
		[LocalizedDescription ("QualcommGsmAccessFailureEventDescription", typeof(Properties.Resources))]
		[Browsable (true)]
		[UserScopedSetting]
		[TypeConverter (typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.EventState QualcommGsmAccessFailureEvent
		{
			get
			{
				return (LogMaskSettingsBase.EventState)base[ObfuscatedStrings.Decode("", 43035)];
			}
			set
			{
				base[ObfuscatedStrings.Decode("", 43035)] = value;
			}
		}

		/// <summary>
		/// Only the attribute order differs here. The setting is declared and stored exactly like
		/// its neighbours.
		/// </summary>
		[LocalizedDisplayName ("QualcommDsMmStateEventName", typeof(Properties.Resources))]
		[LocalizedCategory ("EventsCategory", typeof(Properties.Resources))]
		[LocalizedDescription ("QualcommDsMmStateEventDescription", typeof(Properties.Resources))]
		[Browsable (true)]
		[UserScopedSetting]
		[TypeConverter (typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.EventState QualcommDsMmStateEvent
		{
			get
			{
				return (LogMaskSettingsBase.EventState)base[ObfuscatedStrings.Decode("", 26335)];
			}
			set
			{
				base[ObfuscatedStrings.Decode("", 26335)] = value;
			}
		}

		[LocalizedCategory ("EventsCategory", typeof(Properties.Resources))]
		[LocalizedDisplayName ("QualcommDsGmmStateEventName", typeof(Properties.Resources))]
		[LocalizedDescription ("QualcommDsGmmStateEventDescription", typeof(Properties.Resources))]
		[Browsable (true)]
		[UserScopedSetting]
		[TypeConverter (typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.EventState QualcommDsGmmStateEvent
		{
			get
			{
				return (LogMaskSettingsBase.EventState)base[ObfuscatedStrings.Decode("", 57574)];
			}
			set
			{
				base[ObfuscatedStrings.Decode("", 57574)] = value;
			}
		}

		[UserScopedSetting]
		[Browsable (true)]
		[LocalizedCategory ("EventsCategory", typeof(Properties.Resources))]
		[LocalizedDisplayName ("QualcommGsmDsRrOutofServiceEventName", typeof(Properties.Resources))]
		[LocalizedDescription ("QualcommGsmDsRrOutofServiceEventDescription", typeof(Properties.Resources))]
		[TypeConverter (typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.EventState QualcommGsmDsRrOutofServiceEvent
		{
			get
			{
				return (LogMaskSettingsBase.EventState)base[ObfuscatedStrings.Decode("", 37648)];
			}
			set
			{
				base[ObfuscatedStrings.Decode("", 37648)] = value;
			}
		}

		[LocalizedCategory ("EventsCategory", typeof(Properties.Resources))]
		[LocalizedDisplayName ("QualcommsDsGsmRrOutOfServiceEventName", typeof(Properties.Resources))]
		[LocalizedDescription ("QualcommsDsGsmRrOutOfServiceEventDescription", typeof(Properties.Resources))]
		[Browsable (true)]
		[UserScopedSetting]
		[TypeConverter (typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.EventState QualcommsDsGsmRrOutOfServiceEvent
		{
			get
			{
				// The key depends only on the Decode arguments, not on the property name. Renaming
				// this property does not change the key passed to the indexer.
				return (LogMaskSettingsBase.EventState)base[ObfuscatedStrings.Decode("", 45143)];
			}
			set
			{
				base[ObfuscatedStrings.Decode("", 45143)] = value;
			}
		}

		[TypeConverter (typeof(EnumDescriptionConverter))]
		[UserScopedSetting]
		[Browsable (true)]
		[LocalizedCategory ("EventsCategory", typeof(Properties.Resources))]
		[LocalizedDisplayName ("QualcommsDsGsmCallDropEventName", typeof(Properties.Resources))]
		[LocalizedDescription ("QualcommsDsGsmCallDropEventDescription", typeof(Properties.Resources))]
		public LogMaskSettingsBase.EventState QualcommsDsGsmCallDropEvent
		{
			get
			{
				return (LogMaskSettingsBase.EventState)base[ObfuscatedStrings.Decode("", 37395)];
			}
			set
			{
				base[ObfuscatedStrings.Decode("", 37395)] = value;
			}
		}

		[LocalizedCategory ("EventsCategory", typeof(Properties.Resources))]
		[LocalizedDisplayName ("QualcommGsmCsCallDroppedEventName", typeof(Properties.Resources))]
		[LocalizedDescription ("QualcommGsmCsCallDroppedEventDescription", typeof(Properties.Resources))]
		[Browsable (true)]
		[UserScopedSetting]
		[TypeConverter (typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.EventState QualcommGsmCsCallDroppedEvent
		{
			get
			{
				return (LogMaskSettingsBase.EventState)base[ObfuscatedStrings.Decode("", 20442)];
			}
			set
			{
				base[ObfuscatedStrings.Decode("", 20442)] = value;
			}
		}

		[UserScopedSetting]
		[Browsable (true)]
		[LocalizedCategory ("EventsCategory", typeof(Properties.Resources))]
		[LocalizedDisplayName ("QualcommGsmCsCallEstablishmentFailureEventName", typeof(Properties.Resources))]
		[LocalizedDescription ("QualcommGsmCsCallEstablishmentFailureEventDescription", typeof(Properties.Resources))]
		[TypeConverter (typeof(EnumDescriptionConverter))]
		public LogMaskSettingsBase.EventState QualcommGsmCsCallEstablishmentFailureEvent
		{
			get
			{
				// This is the last of the thirteen event settings. All of them follow the same
				// read-cast and write-through pattern against the base indexer.
				return (LogMaskSettingsBase.EventState)base[ObfuscatedStrings.Decode("", 59362)];
			}
			set
			{
				base[ObfuscatedStrings.Decode("", 59362)] = value;
			}
		}

		/// <summary>
		/// Implicitly runs the base parameterless constructor and adds no state of its own, because
		/// every value lives in the base indexer.
		/// </summary>
		protected LogMaskSettingsLogMask5()
		{
		}

		/// <summary>
		/// Hands instanceIdentity straight to the base constructor. No null or empty check happens
		/// at this level.
		/// </summary>
		protected LogMaskSettingsLogMask5(string instanceIdentity)
			: base(instanceIdentity)
		{
		}

		/// <summary>
		/// This is the ISerializable deserialization constructor. The runtime calls it with the
		/// data GetObjectData wrote, and it passes that data to the base unchanged.
		/// </summary>
		protected LogMaskSettingsLogMask5(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// SecurityCritical keeps this override at the security-critical level of the ISerializable
		/// serialization path.
		/// </summary>
		[SecurityCritical]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Nothing is added after this call, so the serialized content is exactly what the base
			// writes. Any future state kept outside the base indexer would have to be written here
			// and read back in the serialization constructor.
			base.GetObjectData(info, context);
		}
	}
}
