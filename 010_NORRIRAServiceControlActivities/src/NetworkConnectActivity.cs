/*
 * Wraps the NetworkConnect service as a compensable workflow activity and keeps the local IP
 * address that the service reports. When a queued result arrives, OnItemAvailable copies the
 * address from the execution summary into the EquipmentIpAddress dependency property before
 * passing the item to the base class.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;

using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.Services;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceModel.Resources;


namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// This <see cref="Activity" /> represents a call to the <see cref="NetworkConnect" /> service.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPCon.png")]
    public class NetworkConnectActivity : ServiceActivityWithCompensation<NetworkConnect>
    {
        #region Constructors
        
        /// <summary>
        /// Hands the base a fixed service identity and CompensationMode.CompensateEveryExecution;
        /// it is the one activity among these built on the with-compensation base.
        /// </summary>
        public NetworkConnectActivity()
            : base(NORRIRA.IdentityRepository.ServiceIdentity.NetworkConnect, CompensationMode.CompensateEveryExecution)
        {
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Must match the literal given to Register below; the two are written separately, so
        /// renaming one alone makes them disagree.
        /// </summary>
        public const string EquipmentIpAddressPropertyName = "EquipmentIpAddress";
        public static DependencyProperty EquipmentIpAddressProperty = DependencyProperty.Register("EquipmentIpAddress", typeof(IPAddress), typeof(NetworkConnectActivity));
        /// <summary>
        /// Hidden from the property browser and from designer serialization, so the value is set
        /// while the workflow runs, not in the designer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPAddress EquipmentIpAddress
        {
            get { return (IPAddress)GetValue(EquipmentIpAddressProperty); }
            set { SetValue(EquipmentIpAddressProperty, value); }
        }
        

        #endregion

        #region Protected methods: Activity lifecycle

        /// <summary>
        /// Items that are not ServiceResultEventArgs, or whose summary is not a
        /// NetworkConnectExecutionSummary, leave the address unchanged; the base handler runs in
        /// every case, after the address is stored.
        /// </summary>
        protected override void OnItemAvailable(object sender, QueueEventArgs queueEventArgs, object item)
        {
            ServiceResultEventArgs serviceResult = item as ServiceResultEventArgs;
            if (serviceResult != null)
            {
                NetworkConnectExecutionSummary summary = serviceResult.Summary as NetworkConnectExecutionSummary;
                if (summary != null)
                {
                    EquipmentIpAddress = summary.LocalIPAddress;
                }
            }

            base.OnItemAvailable(sender, queueEventArgs, item);
        }

        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return CreateActivityItem<NetworkConnectActivity>(filters, categories, labels);
        }
        #endregion
    }
}
