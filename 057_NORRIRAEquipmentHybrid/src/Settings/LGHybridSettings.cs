namespace NORRIRA.Equipment.Hybrid.Settings
{
	using System;
	using System.Runtime.Serialization;
	using System.Configuration;
	using System.Security.Permissions;
	using NORRIRA.Equipment.LG.Settings;
	using NORRIRA.Configuration;
	using NORRIRA.Equipment.Framework;
	using NORRIRA.Equipment.Hybrid.LG;
	
	/// <summary>
	/// LgHybridSetttings Represents a section within a configuration file
	/// </summary>
	[Serializable]
	[SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
	public abstract partial class LGHybridSettings : SettingsCombo
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LGHybridSettings"/> class.
		/// </summary>
		/// <param name="info">The information.</param>
		/// <param name="context">The context.</param>
		protected LGHybridSettings(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			if (PersistentSettingsBase.IsCrossDomainSerialize(context))
			{
				if (info == null)
					throw new ArgumentNullException("info");
			}
		}		
		
		/// <summary>
		/// Function that is needed for an object that must be serialized
		/// to send during an appdomain transition.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			PersistentSettingsBase.IsCrossDomainSerialize(context);
			base.GetObjectData(info, context);
		}		
	}
	
    [Serializable]
    [CLSCompliant(false)]
	[SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
	public partial class LGQualcommSettings : LGHybridSettings
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LGQualcommSettings"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		protected LGQualcommSettings(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			if (PersistentSettingsBase.IsCrossDomainSerialize(context))
			{
				if (info == null)
					throw new ArgumentNullException("info");
			}
		}

        /// <summary>
        /// Function that is needed for an object that must be serialized
        /// to send during an appdomain transition.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PersistentSettingsBase.IsCrossDomainSerialize(context);  
            base.GetObjectData(info, context);
        }
	}
			
	/// <summary>
	/// Class LGPelrebexSettings
	/// </summary>
	[Serializable]
	[SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
	public partial class LGPelrebexSettings : LGHybridSettings
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LGPelrebexSettings"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		protected LGPelrebexSettings(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			if (PersistentSettingsBase.IsCrossDomainSerialize(context))
			{
				if (info == null)
					throw new ArgumentNullException("info");
			}
		}
		
		/// <summary>
		/// Function that is needed for an object that must be serialized
		/// to send during an appdomain transition.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			PersistentSettingsBase.IsCrossDomainSerialize(context);	
			base.GetObjectData(info, context);
		}
	}

	/// <summary>
	/// Class QualcommQualcommSettings
	/// </summary>
	[Serializable]
	[SettingsProvider(typeof(NORRIRA.Configuration.PersistentSettingsProvider))]
    [CLSCompliant(false)]
	public partial class QualcommQualcommSettings : SettingsCombo
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="QualcommQualcommSettings"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		protected QualcommQualcommSettings(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			if (PersistentSettingsBase.IsCrossDomainSerialize(context))
			{
				if (info == null)
					throw new ArgumentNullException("info");
			}
		}
		
		/// <summary>
		/// Function that is needed for an object that must be serialized
		/// to send during an appdomain transition.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			PersistentSettingsBase.IsCrossDomainSerialize(context);	
			base.GetObjectData(info, context);
		}
	}
}
