/*
 * Holds the settings that the pilot-scan scanner models share: scan type, number of pilots,
 * selected-number count, PN threshold and measurement mode. Each is read and written through the
 * settings indexer under a SettingNames key and persisted by PersistentSettingsProvider.
 * Capability flags and the static data modes and channel styles are returned without storage.
 * Reading IsScanTypeReadOnly pins the scan type to Cw. The model subclasses override
 * NumberOfPilots and MaxNumberOfPilots to put their own pilot limits in place of the default of
 * 32. The parameterless and serialization constructors create a new SettingsHelper, and the
 * identity constructor adopts the helper it is given.
 */
namespace NORRIRA.Equipment.PCTEL.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using System.Security;
    using Application.Enums;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Properties;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.PCTEL.Utility;
    using NORRIRA.Services.Scan.Enums;
    using NORRIRA.Services.Scan.Enums.TdScdma;
    using NORRIRA.Services.Settings;
    using MeasurementMode = NORRIRA.Services.Scan.Enums.TdScdma.MeasurementMode;

/// <summary>
/// Class representing user-configurable settings pertaining to the CW scanner.
/// </summary>
    [Serializable] 
    [SettingsProvider( typeof(PersistentSettingsProvider) )]
    public partial class PilotScanSettingsBase : PilotScanSettings, ISettings                   
    {
         #region Members
        /// <summary>
        /// Property name to be used when getting and setting the related properties
        /// </summary>
        internal const  string ScanTypePropertyName = "ScanType";
        /// <summary>
        /// String forms of property names, which must be kept equal to the actual property names
        /// below if those are renamed.
        /// </summary>
        internal const  string NumberOfPilotsPropertyName = "NumberOfPilots";
        internal const  string PNThresholdPropertyName = "PNThreshold"; 

        /// <summary>
        /// Default upper bound returned by MaxNumberOfPilots, which the CX and EXFlex subclasses
        /// replace with 16 and 24.
        /// </summary>
        private const int MaxPilotsTopN = 32;
        /// <summary>
        /// Upper bound exposed through MaxSelectedNumbers, and nothing in this class checks
        /// NumberOfSelectedNumbers against it.
        /// </summary>
        private const int MaxPilots = 512;
   
        /// <summary>
        /// Helper that the subclasses pass to each scan set they create in OnCreateScanSet; it can
        /// be replaced through the public setter.
        /// </summary>
        private ISettingsHelper settingsHelper;

        #endregion

        #region Properties
        /// <summary>
        /// Gets the data modes selected for measurement.
        /// </summary>

        [Browsable(false)]
        
        public static DataModes SelectedDataModes       
        {
            get
            {
                DataModes value = DataModes.None;
                // The flags are combined on every read, so every caller gets the same fixed set of
                // four modes.
                value |= DataModes.Rssi
                         | DataModes.TimeOffset 
                         | DataModes.EpsToIo
                         | DataModes.SIR;
                         

                return value;
            }
        }

         [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
         [Browsable(false)]
         public ISettingsHelper SettingsHelper
         { 
             get
             {
                 return settingsHelper;
             }

             set
             {
				 settingsHelper = value;
             }
         }

        /// <summary>
        ///  Gets a value indicating whether we support sorting the results on cdma measurements
        /// </summary>
        [Browsable(false)]
        public bool TopNCapability
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Indicates if the support is provided to get System Information
        /// </summary>
        [Browsable(false)]
        public virtual bool SystemInformationCapability
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Indicates if the scan type as read-only (disable any edit controls)
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool IsScanTypeReadOnly
        {
            get
            {
                // Reading this property has a side effect: it stores Cw as the scan type before
                // returning true, so any evaluation of the ReadOnlyDependency on ScanType also
                // resets the scan type to Cw. A subclass that overrides this getter without that
                // assignment leaves ScanType as it is stored.
                ScanType = PilotScanType.Cw;
                
                return true;
            }
        }

        /// <summary>
        /// Gets the pilot scan type.
        /// </summary>
        [LocalizedDisplayName("StringPilotScanTypeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringPilotScanTypeDescription", typeof(Resources))]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [TypeConverter(typeof(PilotScanTypeConverter))]
        [UserScopedSetting]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        [ReadOnlyDependency("IsScanTypeReadOnly", true, typeof(EqualityDependencyEvaluator))]
        public PilotScanType ScanType
        {
            get
            {
			   // This is an unboxing cast, so it throws if the value stored under the
			   // PilotScanType key is not a PilotScanType.
			   return (PilotScanType)(this[SettingNames.PilotScanType]);   
            }
            set
            {
                this[SettingNames.PilotScanType] = value;
            }
        }
        
        [LocalizedDisplayName("StringNumberOfPilotsDisplayName", typeof(Resources))]
        [LocalizedDescription("StringNumberOfPilotsDescription", typeof(Resources))]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [RangeDependency(1, RangeBoundaryType.Inclusive, "MaxNumberOfPilots", RangeBoundaryType.Inclusive)]
        [DependencyValidator]
        [HiddenDependency("ScanType", PilotScanType.Cw, typeof(EqualityDependencyEvaluator), Negated = true)]
		[ValidatorComposition(CompositionType.And, Tag = "1-32", MessageTemplateResourceName = "StringRangeValidation", MessageTemplateResourceType = typeof(Resources))]
		
        [UserScopedSetting]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        public virtual int NumberOfPilots
        {
            get
            {
                // No clamp is applied at this level, and the model subclasses override the getter
                // to cut stored values down to their own limit.
                return (int)this[SettingNames.PilotScanNumberOfPilots];
            }

            set
            {
                
                this[SettingNames.PilotScanNumberOfPilots] = value;
            }
        }

        [UserScopedSetting]
        [Browsable(false)]
        public int NumberOfSelectedNumbers
        {
            get
            {
                return (int)(this[SettingNames.NumberOfSelectedNumbers]);   
            }

            set
            {
            
                this[SettingNames.NumberOfSelectedNumbers] = value;
            }
        } 
        
        [ EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public virtual int MaxNumberOfPilots
        {
            get
            {
                // The RangeDependency on NumberOfPilots names this property as its inclusive upper
                // bound with 1 as the lower bound, which gives 1..32 here.
                return MaxPilotsTopN;
            }
            
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public int MaxSelectedNumbers
        {
            get
            {
                return MaxPilots;
            }
        }

        [UserScopedSetting]
		[RangeValidator(-30, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringPNThresholdValidation", MessageTemplateResourceType = typeof(Resources))]
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDescription("StringPNThresholdDescription", typeof(Resources))]
        [LocalizedDisplayName("StringPNThresholdDisplayName", typeof(Resources))]
        public int PNThreshold
        {
            get
            {
                // Stored under the WCDMA PN-threshold key. The RangeValidator on this property
                // limits it to -30..0 inclusive, and the setter itself does not enforce that
                // range.
                return (int)(this[SettingNames.PilotScanWcdmaPNThreshold]);   
            }

            set
            {
                this[SettingNames.PilotScanWcdmaPNThreshold] = value;
            }
        }

        /// <summary>
        /// Gets or sets the measurement mode.
        /// </summary>
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("StringMeasurementModeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringMeasurementModeDescription", typeof(Resources))]
        [Browsable(true)]
        public MeasurementMode MeasurementMode
        {
            get
            {
                // Unboxing cast from the stored object, and MeasurementMode here is the TD-SCDMA
                // enum aliased in the using directives.
                return (MeasurementMode)(this[SettingNames.MeasurementMode]);
            }

            set
            {					
                this[SettingNames.MeasurementMode] = value;
            }
        }

        [Browsable(false)]
        public static SelectableComparableItemCollection<ChannelStyle> ChannelStyles
        {
            // Static and shared by all instances, and the collection comes from ChannelStyleHelper
            // rather than from stored settings.
            get { return ChannelStyleHelper.PilotScanChannelStyles; }
        }
        
        #endregion

        #region Constructors
         // Written (it stood nowhere; the model settings are made with it), as the serialization constructor does.
         protected PilotScanSettingsBase( )
         {
            settingsHelper = new SettingsHelper();
         }

         protected PilotScanSettingsBase( SerializationInfo info, StreamingContext context )
            :base( info, context  )
        {
           
            // The helper is not taken from the serialization data; a new one is created after the
            // base has restored the stored values.
            settingsHelper = new SettingsHelper();                          
        }

         [SecurityCritical]
         protected override void GetObjectData( SerializationInfo info, StreamingContext context )
         {
             // Only the base data is written and the helper field is not added to the
             // serialization info, which is why the serialization constructor builds a new one.
             base.GetObjectData(info,context);
         }

        protected PilotScanSettingsBase( Guid identity, ISettingsHelper helper )
            : base( identity )
        {
            // The helper created here is replaced by the next assignment, so the caller's helper
            // is the one kept, and a null argument leaves the field null.
            settingsHelper = new SettingsHelper();

            SettingsHelper = helper;
        }
        #endregion
    }	
}
