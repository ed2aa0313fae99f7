/*
 * Defines a serializable wrapper that owns one NORRIRA.Core.Data instance, plus a set of empty
 * PesqSettings subclasses, one per device name. Each subclass adds no members. It only carries
 * [Serializable] and a SettingsProvider attribute pointing at PersistentSettingsProvider, so every
 * device gets its own settings type while sharing the base's properties. Most subclasses also
 * forward the serialization constructor arguments unchanged to the base.
 */
using System;
using NSC = System.Collections.Specialized;
using SC = System.Configuration;
using System.Diagnostics.CodeAnalysis;
using SR = System.Runtime.Serialization;

using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    /// <summary>
    /// Serializable holder for one NORRIRA.Core.Data instance, created in the constructor and kept for
    /// the object's lifetime.
    /// </summary>
    [Serializable]
	public class MarshaledByteArray
	{
		/// <summary>
		/// This is the only reference to the wrapped object. The constructor sets it and no shown
		/// code reassigns it, so an instance built through the constructor holds the same object
		/// for its whole life.
		/// </summary>
		private NORRIRA.Core.Data data;
		/// <summary>
		/// Reads return that same held instance, so callers share it and can change it directly.
		/// </summary>
		public NORRIRA.Core.Data Data
		{
            get { return data; }
			// Assigning does not swap the reference. The value is handed to SetData on the held
			// instance, so anyone who read Data earlier sees the update. What happens for a null
			// value is up to SetData.
			set { data.SetData(value); }
		}

		/// <summary>
		/// Creates the held instance at once, so the setter always has a target for SetData.
		/// </summary>
		public MarshaledByteArray()
		{
			data = new NORRIRA.Core.Data();
		}
	}

	/// <summary>
	/// Per-device settings type. The SettingsProvider attribute below names
	/// PersistentSettingsProvider as the provider type for this class's settings.
	/// </summary>
	[Serializable]

	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsArc : Pesq.Settings.PesqSettings
	{
		public PesqSettingsArc()
		{
		}

		/// <summary>
		/// Has the constructor signature used when deserializing an ISerializable type. It adds
		/// nothing and passes info and context straight to the base.
		/// </summary>
		protected PesqSettingsArc(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}

	/// <summary>
	/// Follows the same pattern as the class above and differs only in type name, so this device
	/// gets a settings class of its own.
	/// </summary>
	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsC8600 : Pesq.Settings.PesqSettings
	{
		public PesqSettingsC8600()
		{
		}

		protected PesqSettingsC8600(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}

	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsCU500 : Pesq.Settings.PesqSettings
	{
		public PesqSettingsCU500()
		{
		}

		protected PesqSettingsCU500(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}

	/// <summary>
	/// CA1709 is the code-analysis rule on identifier casing. Suppressing it only silences that
	/// analyzer warning for this class name and changes nothing at run time.
	/// </summary>
	[Serializable]
	[SuppressMessage("Microsoft.Naming", "CA1709", Justification = "The name is EnV")]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsEnVTouch : Pesq.Settings.PesqSettings
	{
		public PesqSettingsEnVTouch()
		{
		}

		protected PesqSettingsEnVTouch(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}

	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsG9008V : Pesq.Settings.PesqSettings
	{
		public PesqSettingsG9008V()
		{
		}

		protected PesqSettingsG9008V(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}

    /// <summary>
    /// Another device settings type. It keeps the same attributes, so PersistentSettingsProvider is
    /// named for it like the rest.
    /// </summary>
    [Serializable]
    [SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
    public class PesqSettingsG900F : Pesq.Settings.PesqSettings
	{
		// PesqFactorySettings makes it with no arguments, as its neighbours.
		public PesqSettingsG900F()
		{
		}

		protected PesqSettingsG900F(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}

	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsG900Fq : Pesq.Settings.PesqSettings
	{
		public PesqSettingsG900Fq()
		{
		}

		protected PesqSettingsG900Fq(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}

	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsGtI9210 : Pesq.Settings.PesqSettings
	{
		// PesqFactorySettings makes it with no arguments, as its neighbours.
		public PesqSettingsGtI9210()
		{
		}

		protected PesqSettingsGtI9210(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}

	/// <summary>
	/// Names here differ from similar ones only in casing (GtI9210 above, Gti9305 here). C# type
	/// names are case-sensitive, so any lookup by name must match the case exactly.
	/// </summary>
	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsGti9305 : Pesq.Settings.PesqSettings
	{
		public PesqSettingsGti9305()
		{
		}

		protected PesqSettingsGti9305(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}

	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsKX5 : Pesq.Settings.PesqSettings
	{
		public PesqSettingsKX5()
		{
		}

		protected PesqSettingsKX5(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}

	/// <summary>
	/// When changing one of these classes, keep both constructor signatures: the public
	/// parameterless one for plain creation and the protected one for deserialization.
	/// </summary>
	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsL50t : Pesq.Settings.PesqSettings
	{
		public PesqSettingsL50t()
		{
		}

		protected PesqSettingsL50t(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}

	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsM320 : Pesq.Settings.PesqSettings
	{
		public PesqSettingsM320()
		{
		}

		protected PesqSettingsM320(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}

	/// <summary>
	/// Has no state of its own; every settings property comes from the inherited PesqSettings.
	/// </summary>
	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsM330 : Pesq.Settings.PesqSettings
	{
		public PesqSettingsM330()
		{
		}

		protected PesqSettingsM330(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}

	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsM8 : Pesq.Settings.PesqSettings
	{
		public PesqSettingsM8()
		{
		}

		protected PesqSettingsM8(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}

	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsMsm8960 : Pesq.Settings.PesqSettings
	{
		public PesqSettingsMsm8960()
		{
		}

		protected PesqSettingsMsm8960(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}


	/// <summary>
	/// Same shape as its neighbours: serializable, PersistentSettingsProvider named, and both
	/// constructors passing through to the base.
	/// </summary>
	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsSmG900i : Pesq.Settings.PesqSettings
	{
		public PesqSettingsSmG900i()
		{
		}

		protected PesqSettingsSmG900i(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}


	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsSghI257 : Pesq.Settings.PesqSettings
	{
		// PesqFactorySettings makes it with no arguments, as its neighbours.
		public PesqSettingsSghI257()
		{
		}

		protected PesqSettingsSghI257(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}


	/// <summary>
	/// Its attributes match the neighbours, so this type also names PersistentSettingsProvider for
	/// its settings.
	/// </summary>
	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsSmN900t : Pesq.Settings.PesqSettings
	{
		public PesqSettingsSmN900t()
		{
		}
	}


	[Serializable]
	[SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]
	public class PesqSettingsVS980 : Pesq.Settings.PesqSettings
	{
		// PesqFactorySettings makes it with no arguments, as its neighbours.
		public PesqSettingsVS980()
		{
		}

		protected PesqSettingsVS980(SR.SerializationInfo info, SR.StreamingContext context)
			: base(info, context)
		{
		}
	}

    /// <summary>
    /// Last device type. Like the others, it derives directly from PesqSettings and adds no
    /// members.
    /// </summary>
    [Serializable]
    [SC.SettingsProvider(typeof(Configuration.PersistentSettingsProvider))]

    public class PesqSettingsX10 : Pesq.Settings.PesqSettings
	{
		public PesqSettingsX10()
		{
		}
	}


}
