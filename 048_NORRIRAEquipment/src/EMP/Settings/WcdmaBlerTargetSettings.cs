using System;
using System.Configuration;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Drawing.Design;

using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Equipment.EMP.Properties;

namespace NORRIRA.Equipment.EMP.Settings
{
    /// <summary>
    /// Settings class for the BLER target control.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [CLSCompliant(false)]
    [CategoryGridCategory("WcdmaBlerTargetSettingsName", typeof(CommonControlResources))]
    public class WcdmaBlerTargetSettings : CommonControlSettingsBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaBlerTargetSettings"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The ID of the instance for the settings.
        /// The instance ID must be unique for each instance.</param>
        public WcdmaBlerTargetSettings(string instanceIdentity)
            : base(WASFunctionId.BlerTargetControl, instanceIdentity)
        {
        }

        #region Public properties

        /// <summary>
        /// Gets or sets the data to be configured for the BLER target.
        /// </summary>
        [LocalizedCategory("WcdmaBlerTargetSettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("DefaultOrModifiedName", typeof(CommonControlResources))]
        [LocalizedDescription("DefaultOrModifiedDescription", typeof(CommonControlResources))]
        [Browsable(true)]
        [UserScopedSetting]
        [RefreshProperties(RefreshProperties.All)]
        [NotifyParentProperty(true)]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public override DefaultSetting DefaultOrModified
        {
            get { return (DefaultSetting)this["DefaultOrModified"]; }
            set { this["DefaultOrModified"] = value; }
        }

        // NOTE: This property only exists to allow the BlerTargetValue collection below to persist its value between
        // application sessions.  Since the collection setting only contains a list of possible values, allowing that
        // setting to serialize alone would cause the control to lose its saved value between sessions.  This setting 
        // holds the saved value, which is used with the collection setting to generate a proper collection object for 
        // the grid to display.
        /// <summary>
        /// Selected BLER target value gets or sets the selected BLER target value 1(10%), 2(30%), 3(50%), 4(70%) or 5(90%).
        /// </summary>
        [UserScopedSetting]
        [Browsable(false)]
        public int SelectedBlerTargetValue
        {
            get 
            {
                if (BlerTargetValueCollection.Count > 0)
                {
                    if (BlerTargetValueCollection.SelectedItem != null)
                    {
                        return WcdmaBlerTarget.ConvertBlerStringToValue(BlerTargetValueCollection.SelectedItem.Item);
                    }
                }
                
                // Collection wasn't created yet or does not have a selected value; return stored value.
                return (int)this["SelectedBlerTargetValue"]; 
            }
            set { this["SelectedBlerTargetValue"] = value; }
        }

        /// <summary>
        /// Gets or sets the possible values for BLER target.
        /// </summary>
        [LocalizedCategory("WcdmaBlerTargetSettingsName", typeof(CommonControlResources))]
        [LocalizedDisplayName("WcdmaBlerTargetBlerTargetValueName", typeof(CommonControlResources))]
        [LocalizedDescription("WcdmaBlerTargetBlerTargetValueDescription", typeof(CommonControlResources))]
        [ReadOnlyDependency("DefaultOrModified", DefaultSetting.AllDefault, typeof(EqualityDependencyEvaluator))]
        [Browsable(true)]
        [UserScopedSetting]
        [NotifyParentProperty(true)]
        [Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        public SelectableComparableItemCollection<string> BlerTargetValue
        {
            get
            {
                // Check if it is necessary to construct the collection.
                if (BlerTargetValueCollection.Count == 0)
                {
                    // Construct the collection based on the saved value of this.SelectedBlerTargetValue.
                    BlerTargetValueCollection = WcdmaBlerTarget.GetBlerCollection(this.SelectedBlerTargetValue);
                }

                return this.BlerTargetValueCollection;
            }
            set
            {
                if (value != null)
                {
                    if (value.SelectedItem != null)
                    {
                        // Store the collection for persistence and save the selected value separately.
                        BlerTargetValueCollection = value;
                        this.SelectedBlerTargetValue = WcdmaBlerTarget.ConvertBlerStringToValue(value.SelectedItem.Item);
                    }
                }
            }
        }

        /// <summary>
        /// Updates the settings with current values in the UE.
        /// </summary>
        /// <param name="cc">Common control containing the BLER target values from the UE.</param>
        /// <returns>A value indicating if the UE configuration is up-to-date or not.
        /// True = Up-to-date, False = Not up-to-date.</returns>
        public override bool UpdatePropertyWithValuesFromUe(CommonControl cc)
        {
            bool retVal = false;

            if (cc != null)
            {
                WcdmaBlerTarget newValue = new WcdmaBlerTarget(cc);

                if (newValue.Result == OperationResult.Overall)
                {
                    retVal = true;

                    if (this.DefaultOrModified == DefaultSetting.AllDefault)
                    {
                        this.SelectedBlerTargetValue = newValue.BlerTarget;
                        this.DefaultOrModified = newValue.Default;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Gets a CommonControl with the items present in this settings
        /// </summary>
        /// <param name="empPlatformVersion">The EMP platform version</param>
        /// <remarks>The <see cref="Common.CommonControl"/> object only has placeholders as ie's;
        /// actual values can only be read from UE.
        /// </remarks>
        /// <returns>The corresponding control command</returns>
        [Browsable(false)]
        public override CommonControl GetCommonControlToUeItem(EmpPlatformVersion empPlatformVersion)
        {
            WcdmaBlerTarget cc = new WcdmaBlerTarget(OperationType.Set);

            if (this.DefaultOrModified == DefaultSetting.AllDefault)
            {
                cc.AddDefaultIE(DefaultSetting.AllDefault);
            }
            else
            {
                if (this.BlerTargetValue != null)
                {
                    foreach (SelectableItem<string> item in this.BlerTargetValue.SelectedItems)
                    {
                        cc.AddBlerTargetIE(item.Item);
                        break;
                    }
                }
            }

            return cc;
        }

        /// <summary>
        /// Check if the values used to compose the code for UE is the same as in the current settings.
        /// </summary>
        /// <param name="cc">Common Control instance</param>
        /// <returns>True if the values are the same, false otherwise.</returns>
        public override bool IsEqualBrowsableValues(CommonControl cc)
        {
            bool retVal = false;

            if (cc != null)
            {
                WcdmaBlerTarget candidate = new WcdmaBlerTarget(cc);

                retVal = (this.DefaultOrModified == candidate.Default);

                if (retVal)
                {
                    if (this.DefaultOrModified != DefaultSetting.AllDefault)
                    {
                        retVal = ((byte)this.SelectedBlerTargetValue == candidate.BlerTarget);
                    }
                }
            }

            return retVal;
        }

        #endregion

        #region NonPublic method override

        #region ISerializable Members

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaBlerTargetSettings"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected WcdmaBlerTargetSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region SettingsBase Members

        /// <summary>
        /// This method is called by the framework before it saves the properties to persited store.
        /// </summary>
        /// <param name="saveAll">if set to <c>true</c> save ALL properties and associated group settings.</param>
        protected override void OnSave(bool saveAll = true)
        {
            // Check if something has been changed in the BlerTargetValues collection and
            // update the SelectedBlerTargetValue 
            if (this.BlerTargetValue != null && this.BlerTargetValue.SelectedItem != null)
            {
                this.SelectedBlerTargetValue = WcdmaBlerTarget.ConvertBlerStringToValue(this.BlerTargetValue.SelectedItem.Item);
            }

            // Memory usage optimization. Only save SelectedBlerTargetValue in the derived settings. 
            // Remove the collection.
            this.BlerTargetValueCollection.Clear();
            base.OnSave(saveAll);
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"></see>) for this serialization.</param>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #endregion

        #endregion

        #region Private properties

        private SelectableComparableItemCollection<string> BlerTargetValueCollection
        {
            get
            {
                return (SelectableComparableItemCollection<string>)this["BlerTargetValue"];
            }
            set
            {
                this["BlerTargetValue"] = value;
            }
        }

        #endregion
    }
}
