using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings
{
    /// <summary>
    /// Implements the configuration settings of UAS message control
    /// </summary>
    [Serializable, SettingsProvider(typeof(PersistentSettingsProvider)), CategoryGridCategory("UasMessageControlSettingsName", typeof (CommonControlResources)), System.CLSCompliant(false)]
    public class UasMessageControlSettings : MIVOTO.TVP.CommonControl.CommonControlSettingsBase
    {
        private const string Layer3Messages = "Layer 3 Messages";
        private const string RrcMessages = "RRC";
        private const string RrMessages = "RR";
        private readonly bool isGsmOnly;

        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="UasMessageControlSettings"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        /// <param name="isGsmOnly">if set to <c>true</c> [is GSM only].</param>
        public UasMessageControlSettings(string instanceIdentity, bool isGsmOnly) : base(UASFunctionId.MessageControl, instanceIdentity)
        {
            this.isGsmOnly = isGsmOnly;
            InitL3(this.isGsmOnly);
        }

        #endregion

        #region public properties
        

        /// <summary>
        /// Gets/sets the combination of configuration association types.
        /// Expected Values: Any
        /// </summary>
        [RefreshProperties(RefreshProperties.All), NotifyParentProperty(true), TypeConverter(typeof(EnumDescriptionConverter)), UserScopedSetting, Browsable(false), LocalizedCategory("UasMessageControlSettingsName", typeof(CommonControlResources)), LocalizedDisplayName("DefaultOrModifiedName", typeof(CommonControlResources)), LocalizedDescription("DefaultOrModifiedDescription", typeof(CommonControlResources))]
        public override DefaultSetting DefaultOrModified
        {
            get { return (DefaultSetting)this["DefaultOrModified"]; }
            set { this["DefaultOrModified"] = value; }
        }

        [LocalizedDescription("DefaultOrDiscardDescription", typeof(CommonControlResources)), RefreshProperties(RefreshProperties.All), LocalizedDisplayName("DefaultOrDiscardName", typeof(CommonControlResources)), Browsable(true), LocalizedCategory("UasMessageControlSettingsName", typeof(CommonControlResources)), UserScopedSetting]
        public UasMessageControlMode DefaultOrDiscard
        {
            get { return (UasMessageControlMode)this["DefaultOrDiscard"]; }
            set
            {                
                DefaultOrModified = value == UasMessageControlMode.Default ? DefaultSetting.AllDefault : DefaultSetting.NotDefault;
                this["DefaultOrDiscard"] = value; 
            }
        }

        [TypeConverter(typeof(SelectableNodeTypeConverter<long>)), LocalizedDescription("UasMessageControlDescription", typeof(CommonControlResources)), ReadOnlyDependency("DefaultOrDiscard", UasMessageControlMode.Default, typeof(EqualityDependencyEvaluator)), Browsable(true), LocalizedCategory("UasMessageControlSettingsName", typeof(CommonControlResources)), LocalizedDisplayName("UasMessageControlName", typeof(CommonControlResources)), UserScopedSetting, Editor(typeof(SelectableNodeEditor<long>), typeof(UITypeEditor))]
        public SelectableNode<long> MessageControl
        {
            get
            {
                var selectableNode = (SelectableNode<long>)this["MessageControl"];
                if (!selectableNode.Nodes.Any())
                {
                    InitL3(isGsmOnly);
                }
                return selectableNode;
            }
            set
            {
                this["MessageControl"] = value;
            }
        }

        [LocalizedDescription("UasMessageControlNumberOfSupportedDescription", typeof(CommonControlResources)), Browsable(true), LocalizedCategory("UasMessageControlSettingsName", typeof(CommonControlResources)), LocalizedDisplayName("UasMessageControlNumberOfSupportedName", typeof(CommonControlResources))]
        public int NumberOfSupported
        {
            get { return 10; }
        }

        [Browsable(true), LocalizedCategory("UasMessageControlSettingsName", typeof(CommonControlResources)), LocalizedDisplayName("UasMessageControlNumberOfLoadedName", typeof(CommonControlResources)), RangeValidator(0, RangeBoundaryType.Inclusive, 10, RangeBoundaryType.Inclusive), LocalizedDescription("UasMessageControlNumberOfLoadedDescription", typeof(CommonControlResources))]
        public int NumberOfLoaded
        {
            get { return NumberOfSelectedNodes(MessageControl); }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Update all the properties from those in the specified common control.
        /// </summary>
        /// <param name="cc">A valid UAS common control of the expected type</param>
        /// <returns>
        ///     <c>true</c> if successful; <c>false</c> otherwise.
        ///     Note: Failure occurs because the specified common control was not as expected
        ///         or it failed to contain an expected common control IE.
        /// </returns>
        public override bool UpdatePropertyWithValuesFromUe(CommonControl cc)
        {
            return true;
        }

        /// <summary>
        /// Return a UAS common control response instance with its IEs generated from the property values.
        /// </summary>
        /// <param name="empPlatformVersion">The EMP platform version to which UAS will send the common control. (EMP version of UE)</param>
        /// <returns>A concrete UAS common control instance.</returns>
        public override CommonControl GetCommonControlToUeItem(EmpPlatformVersion empPlatformVersion)
        {
            var uasServingCellInfo = new UasMessageControl(OperationType.Set);
            if (DefaultOrDiscard == UasMessageControlMode.Discard && NumberOfLoaded > 0)
            {
                uasServingCellInfo.AddSetStateIE(UasMessageControlState.Inactive);
                uasServingCellInfo.AddDiscardIE(MessageControl);
                uasServingCellInfo.AddSetStateIE(UasMessageControlState.Active);
            }
            else
            {
                uasServingCellInfo.AddDefaultIE(DefaultSetting.AllDefault);
            }
            return uasServingCellInfo;
        }

        /// <summary>
        /// Determines whether the specified common control is equal to this instance taking into account
        /// only the fields, properties and items relevant to the common control user case i.e. those items
        /// that the subscriber can modify and which are visible in the GUI.
        /// </summary>
        /// <param name="cc">The CC</param>
        /// <returns>
        /// true if the specified x is equal to this instance; otherwise, false.
        /// </returns>
        public override bool IsEqualBrowsableValues(CommonControl cc)
        {
            return false;
        }

        /// <summary>
        /// Resets everything in this instance to their respective initialized values. Initialized values are
        /// those assigned in the constructor.
        /// </summary>
        public override void Reset()
        {
            UnselectAll(MessageControl);
        }

        #endregion

        #region de-/serialization

        /// <summary>
        /// Initializes a new instance of the <see cref="UasMessageControlSettings"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected UasMessageControlSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> to populate with data.</param><param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this serialization.</param><exception cref="T:System.Security.SecurityException">The caller does not have the required permission. </exception>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #endregion

        #region protected methods

        /// <summary>
        /// Gets a value indicating whether a default is required before set.
        /// </summary>
        protected override bool IsDefaultRequiredBeforeSet
        {
            get { return true; }
        }

        #endregion

        #region private methods

        private int NumberOfSelectedNodes(SelectableNode<long> node)
        {
            var numberOfSelected = 0;
            if (node == null)
            {
                return numberOfSelected;
            }
            if (node.IsLeaf)
            {
                numberOfSelected = node.Selected ? 1 : 0;
                return numberOfSelected;
            }
            foreach (var selectableNode in node.Nodes)
            {
                numberOfSelected += NumberOfSelectedNodes(selectableNode);
            }
            return numberOfSelected;
        }

        private void UnselectAll(SelectableNode<long> node)
        {
            if (node != null)
            {
                node.Selected = false;
                foreach (var selectableNode in node.Nodes)
                {
                    UnselectAll(selectableNode);
                }
            }
        }

        private void InitL3(bool isGsmOnly)
        {
            var filter = GetDecoderMessageFilter();
            SelectableNode<long> node = null;
            if (filter != null && filter.Items != null && filter.Items.Any())
            {
                node = filter.Items.Where(group => @group.name == UasMessageControlSettings.Layer3Messages).Select(CreateFromMessageGroup).ToList().FirstOrDefault();
            }
            if (node != null)
            {
                if (isGsmOnly)
                {
                    node.RemoveChildNode(UasMessageControlSettings.RrcMessages);    
                }
                MessageControl = node;
            }     
        }

        private static DecoderMessageFilter GetDecoderMessageFilter()
        {
            var mFilterPath = Path.Combine(FileLocator.Instance.ApplicationPath, "DecoderMessageFilter.xml");
            DecoderMessageFilter filter = null;
            DecoderMessagePathReader.TryRead(new FileInfo(mFilterPath), out filter);
            return filter;
        }

        private static SelectableNode<long> CreateFromMessageGroup(NORRIRA.Equipment.MIVOTO.TVP.Utility.MessageGroup messageGroup)
        {
            var selectableNode = new SelectableNode<long>(messageGroup.name, false, long.MaxValue);
            if (messageGroup.MessageGroup1 != null)
            {
                foreach (var @group in messageGroup.MessageGroup1)
                {
                    if (selectableNode.Text == UasMessageControlSettings.Layer3Messages)
                    {
                        AddLayer3Groups(group, selectableNode);
                    }
                    else if (selectableNode.Text == UasMessageControlSettings.RrcMessages)
                    {
                        AddRrcGroups(group, selectableNode);
                    }
                    else
                    {
                        selectableNode.Nodes.Add(CreateFromMessageGroup(group));
                    }
                }
            }
            if (messageGroup.Message != null)
            {
                foreach (var message in messageGroup.Message)
                {
                    if (selectableNode.Text == UasMessageControlSettings.RrMessages)
                    {
                        AddRrMessages(message, selectableNode);
                        continue;
                    }
                    selectableNode.Nodes.Add(CreateFromMessage(message));
                }
            }
            return selectableNode;
        }

        private static void AddRrMessages(MessageGroupMessage message, SelectableNode<long> children)
        {
           
            if (
                message.name != "GPRS_SUSPENSION_RESPONSE" &&
                message.name != "GPRS_SUSPENSION_REQUEST" && 
                message.name != "GPRS SUSPENSION RESPONSE" && 
                message.name != "GPRS SUSPENSION REQUEST" &&
                message.name != "DEDICATED_UE_CAPABILITY_ENQUIRY" &&
                message.name != "DEDICATED_UE_CAPABILITY_INFORMATION" &&
                message.name != "DEDICATED UE CAPABILITY INFORMATION" &&
                message.name != "PERIODIC_FACCH_HANDOVER_REQUEST" &&
                message.name != "PERIODIC FACCH HANDOVER REQUEST" &&
                message.name != "RADIO_BEARER_RECONFIG" &&
                message.name != "RADIO_BEARER_RECONFIG_FAILURE" &&
                message.name != "RADIO BEARER RECONFIG" &&
                message.name != "RADIO BEARER RECONFIG FAILURE" &&
                message.name != "PERIODIC RACH HANDOVER REQUEST" &&
                message.name != "PERIODIC_RACH_HANDOVER_REQUEST" &&
                message.name != "SIGNALLING MEASUREMENT CONFIG" &&
                message.name != "SIGNALLING_MEASUREMENT_CONFIG"
                )
            {
                if (!message.name.Contains("RR_") && 
                    !message.name.Contains("ADC_"))
                {
                    children.Nodes.Add(CreateFromMessage(message));
                }
            }
           
        }

        private static void AddRrcGroups(NORRIRA.Equipment.MIVOTO.TVP.Utility.MessageGroup group,SelectableNode<long> children)
        {
            if (
                group.name != "Radio bearer group" && 
                group.name != "Spectrum analyzer group" && 
                group.name != "Physical Channel Message Group" && 
                group.name != "PILOT_CSIC_THREE_SET_GROUP" && 
                group.name != "DIU group" &&
                group.name != "RF Scanner group")
            {
                children.Nodes.Add(CreateFromMessageGroup(group));
            }
        }

        private static void AddLayer3Groups(NORRIRA.Equipment.MIVOTO.TVP.Utility.MessageGroup group, SelectableNode<long> children)
        {
            if ((group.name == "RRC" || group.name == "RR") ||
                ( group.name == "Radio bearer group" ||
                group.name == "Spectrum analyzer group" ||
                group.name == "Physical Channel Message Group" ||
                group.name == "PILOT_CSIC_THREE_SET_GROUP" ||
                group.name == "DIU group" ||
                group.name == "RF Scanner group"))
            {
                children.Nodes.Add(CreateFromMessageGroup(group));
            }
           
        }
        
        private static SelectableNode<long> CreateFromMessage(MessageGroupMessage message)
        {
            var index = long.Parse(message.index, System.Globalization.CultureInfo.InvariantCulture);
            return new SelectableNode<long>(message.name, false, index);
        }

        #endregion
    }
}
