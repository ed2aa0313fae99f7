/*
 * Feeds frames from queued work orders into the equipment channel, keeping frame time continuous
 * from one order to the next. OnNewWorkOrder adds orders to a WorkOrderQueue. The queue's
 * WorkOrderAvailable event posts CheckWorkOrderQueue, which drains the queue, writes each order's
 * frames and disposes the order. latestFrameTime is the shared state: each order gets it as its
 * earliest frame time, and it then moves to that order's last frame. Activation registers the
 * channel with QualityMeasurementLink; deactivation and disposal unregister it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.QualityMeasurement.Executers;
using NORRIRA.Equipment.QualityMeasurement.Utils;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using Microsoft.Practices.Unity;

namespace NORRIRA.Equipment.QualityMeasurement
{
    public class QualityMeasurementChannel : EquipmentChannel, IWorkOrderChannel
    {
        #region Private members
        
        private WorkOrderQueue workOrderQueue;
        private ExecuterFactory executerFactory;
        /// <summary>
        /// Set at construction and again on activation, then advanced by CheckWorkOrderQueue.
        /// </summary>
        private UtcTime latestFrameTime;
        
        #endregion
        
        #region Public properties
        
        public Identity ProviderInstanceIdentity
        {
            get { return ChannelDescriptor.ProviderInstanceIdentity; }
        }
        
        public ProducerIdentity ProducerIdentity
        {
            get { return ChannelDescriptor.ProducerIdentity; }
        }

        public void OnNewWorkOrder(IWorkOrder workOrder)
        {
            if (InvokeRequired)
            {
                // Re-posts the same call through BeginInvoke so the queue is only touched there;
                // the caller does not wait.
                BeginInvoke(new Action<IWorkOrder>(OnNewWorkOrder), workOrder);
                return;
            }
            
            // The queue is null after disposal, so orders arriving later are dropped.
            if (workOrderQueue == null) return;
            
            workOrderQueue.Add(workOrder);
        }
        
        #endregion
        #region Constructors
        
        public QualityMeasurementChannel(EquipmentChannelDescriptor equipmentChannelDescriptor, PersistentSettingsBase settings, IUnityContainer container)
            : base(equipmentChannelDescriptor, settings)
        {
            latestFrameTime = UtcTime.Now;
            workOrderQueue = new WorkOrderQueue();
            workOrderQueue.WorkOrderAvailable += OnWorkOrderAvailable;
            executerFactory = new ExecuterFactory();

            // The resolved instance is not stored.
            if (container != null)
                container.Resolve<IVoiceQualityMeasurementSchedulerLink>();
        }
        
        #endregion
        #region Protected methods
        
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            if (workOrderQueue == null)
            {
                ChannelState = ChannelState.Error;
                return;
            }
            
            // If registration fails the channel goes to Error and latestFrameTime keeps its old
            // value.
            if (!QualityMeasurementLink.Instance.RegisterQualityMeasurementChannel(this))
            {
                ChannelState = ChannelState.Error;
                return;
            }

            // Without this reset, the first order after activation would start from construction
            // time or from the end of the previous session.
            latestFrameTime = UtcTime.Now;

            ChannelState = ChannelState.Active;
        }
        
        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            QualityMeasurementLink.Instance.UnregisterQualityMeasurementChannel(this);

            if (workOrderQueue != null)
            {
                // Pending orders are discarded, so none carry over into a later activation.
                workOrderQueue.Clear();
            }
            
            ChannelState = ChannelState.Deactivated;
        }
        
        protected override void OnCreateService(IServiceFactory factory)
        {
            try
            {
                executerFactory.CreateServices(this, factory);
            }
            catch (Exception e)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, "Issue with creating a service: {0}", e.Message);
                // The message is logged, and the rethrow keeps the original stack so the caller
                // still sees the failure.
                throw;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                QualityMeasurementLink.Instance.UnregisterQualityMeasurementChannel(this);

                if(workOrderQueue != null)
                {
                    // The handler is detached before disposal so this queue posts no further
                    // CheckWorkOrderQueue calls. Nulling the field makes OnNewWorkOrder ignore
                    // later orders.
                    workOrderQueue.WorkOrderAvailable -= OnWorkOrderAvailable;
                    workOrderQueue.Dispose();
                    workOrderQueue = null;
                }

                if (executerFactory != null)
                {
                executerFactory.Dispose();
                executerFactory = null;
                }
            }
            base.OnDispose(disposing);
        }

        #endregion
        #region Private methods
        
        private void OnWorkOrderAvailable(object sender, EventArgs args)
        {
            // The event may be raised off the channel's context, so draining is posted through
            // BeginInvoke.
            BeginInvoke(new Action(CheckWorkOrderQueue));
        }
        
        private void CheckWorkOrderQueue()
        {
            // The loop ends when NextAvailable yields null.
            var workOrder = workOrderQueue.NextAvailable;
            
            while (workOrder != null)
            {
                // This is set before Frames is read. For example, if the previous order's last
                // frame was at t=5 s, this order receives t=5 s.
                workOrder.SetEarliestFrameTime(latestFrameTime);
                
                // The list is copied once so that Any, Last and Write all see the same frames.
                var frames = new List<Frame>(workOrder.Frames);
                
                if (frames.Any())
                {
                    // The time of the final frame in the list becomes the earliest time for the
                    // next order.
                    latestFrameTime = frames.Last().UtcTime;
                }
                else
                {
                    // An order with no frames writes nothing and leaves latestFrameTime unchanged.
                    workOrder.Dispose();
                    workOrder = workOrderQueue.NextAvailable;
                    continue;
                }
                
                Write(frames);
                // Each order is disposed only after its frames have been written.
                workOrder.Dispose();
                workOrder = workOrderQueue.NextAvailable;
            }
        }
        
        #endregion
    }
}
