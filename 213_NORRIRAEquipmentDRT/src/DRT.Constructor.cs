namespace NORRIRA.Equipment.DRT
{
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.Framework;

    // The constructor of the equipment (it stood nowhere; written from the fields the class keeps and releases): the
    // equipment connects to the unit its descriptor names; where no unit answers, it holds no task manager and its
    // channels fail (as DRTChannel does for a missing task manager).
    public partial class DRT
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DRT"/> class and connects to the unit of
        /// <paramref name="descriptor"/>.
        /// </summary>
        public DRT(EquipmentDescriptor descriptor, INotificationBroker notificationBroker, IServiceFactory serviceFactory)
            : base(descriptor, notificationBroker, serviceFactory)
        {
            DRTDescriptor drtDescriptor = descriptor as DRTDescriptor;
            if (drtDescriptor == null || drtDescriptor.UnitInfo == null)
            {
                return;
            }

            ZALDAZO api = new ZALDAZO();
            this.zaldaZo = api;
            this.unit = api.ConnectToUnit(drtDescriptor.UnitInfo.UnitAddress);
            if (this.unit != null)
            {
                this.taskManager = api.DRTTaskManager;
            }
            else
            {
                Tracer.Write(TraceCategory.DRT, TraceEventType.Error, Properties.Resources.ErrUnitNotConnected, drtDescriptor.UnitInfo.UnitAddress);
            }
        }
    }
}
