/*
 * Represents one scanner unit as a channel: the constructor reads the descriptor, which must be a
 * DRTScanChannelDescriptor, and keeps its protocol, a service factory built from its scanner
 * capabilities and its unit connection data. Activation pauses, sets the RESET state, pauses
 * again, then sends the unit connection message followed by the chassis frame, each stamped with
 * the current protocol's scan header. Deactivation deletes every task in the task manager and sets
 * the state to None. Service creation asks the private factory for this channel's services and
 * registers them with the framework factory.
 */
using System.Collections.Generic;

using NORRIRA.Core;
using NORRIRA.Configuration;
using NORRIRA.Core.Trace;

using NORRIRA.DataModel;

using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Framework;

using NORRIRA.IdentityRepository;

using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

using NORRIRA.Equipment.DRT.Message;
using NORRIRA.Equipment.DRT.Properties;
using NORRIRA.Equipment.DRT.Services;
using NORRIRA.Equipment.DRT.API.Adapter;


namespace NORRIRA.Equipment.DRT
{
    using Resources = NORRIRA.Equipment.DRT.Properties.Resources;

    public class DRTScanChannel : DRTChannel
    {
         #region Fields
        /// <summary>
        /// Built in the constructor from the scanner capabilities; it is left unset when the
        /// descriptor is not null but its capabilities are null.
        /// </summary>
        private DRTServiceFactory serviceFactory;
        /// <summary>
        /// Sent on activation; stays null when the descriptor has no scanner information, and then
        /// no connection message is sent.
        /// </summary>
        private UnitConnectionInfo unitConnectionInformation;
        #endregion
        public DRTScanChannel(EquipmentChannelDescriptor information, IDRTTaskManager taskManager,
            PersistentSettingsBase settings, UnrecoverableErrorEventHandler errorHandler)
            : base(information, taskManager, settings, errorHandler)
        {
            if (information != null)
            {
                // A descriptor of any other type throws InvalidCastException here.
                DRTScanChannelDescriptor DRTscannerInfo = (DRTScanChannelDescriptor)information;
                if (DRTscannerInfo.ScannerCapabilities != null)
                {
                    this.CurrentProtocol = DRTscannerInfo.ScannerCapabilities.CurrentProtocolType;
                    serviceFactory = new DRTServiceFactory(DRTscannerInfo.ScannerCapabilities);
                    if (DRTscannerInfo.ScannerInformation != null)
                        unitConnectionInformation = DRTscannerInfo.ScannerInformation;
                }
            }
            else
                serviceFactory = new DRTServiceFactory(null);
        }

        #region DRTChannel Overrides
        /// <summary>
        /// The order matters: the state is reset between two pauses, and only then are the
        /// connection message and the chassis frame sent, in that order.
        /// </summary>
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Tracer.Write(TraceCategory.ConfigurationContextFactory, TraceEventType.Information, Resources.BEGIN_STRING);
            
            // Add some time to settle down frame request.
            System.Threading.Thread.Sleep(500);

            this.ChannelState = ChannelState.RESET;
            
            // Add some time to settle down frame request.
            System.Threading.Thread.Sleep(1000);
            // Goes out before the chassis frame.
            this.SendUnitConnectionInformationMessage();

            this.SendChassisInformationMessage();
        }

        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            Tracer.Write(TraceCategory.ConfigurationContextFactory, TraceEventType.Information, Resources.END_STRING);

            // With no task manager there are no tasks to delete.
            if (TaskManager != null)
            {   
                TaskManager.DeleteAllTasks();
            }

            // Unlike activation, which sets RESET, deactivation leaves the channel in the None
            // state.
            this.ChannelState = ChannelState.None;
        }
                   
        protected override void OnCreateService(IServiceFactory factory)
        {
            // Get list of services from service factory and register them with the framework service factory.
            List<ServiceIdentity> list = serviceFactory.GetServices(this, factory);
            // The framework factory takes an array, so the list is copied into one.
            factory.RegisterServices(list.ToArray());
        }
        #endregion

        #region Private Methods
            
        /// <summary>
        /// Nothing is sent when there is no task manager or it returns no frame; the message length
        /// is the full frame length.
        /// </summary>
        private void SendChassisInformationMessage()
        {
            if (TaskManager != null)
            {
                byte[] chassisFrame = TaskManager.GetChassisInformation();
                if (chassisFrame != null)
                {
                    DataMessage message = new DataMessage(chassisFrame, chassisFrame.Length);
                    // The header is set from CurrentProtocol before sending, so it matches the
                    // protocol read from the capabilities.
                    message.UpdateScanHeader(this.CurrentProtocol);
                    this.SendMessage(message);

                    Tracer.Write(TraceCategory.ConfigurationContextFactory, TraceEventType.Information, Resources.SendChassiFrame);
                }
            }
        }

        private void SendUnitConnectionInformationMessage()
        {
            if (unitConnectionInformation != null)
            {
                UnitConnectionInformationMessage unitConnectionMessage = new UnitConnectionInformationMessage(unitConnectionInformation);
                unitConnectionMessage.UpdateScanHeader(this.CurrentProtocol);
                this.SendMessage(unitConnectionMessage);
            }
        }

        #endregion
    }
}
