namespace NORRIRA.Equipment.Qualcomm.Requests
{
    using System.Collections.Generic;

    /// <summary>
    /// Sends a request for one of GPRS Log Packet kinds
    /// Default one is RLC DL Statistics
    /// </summary>
    public class GprsLogPacketRequest : QualcommChannelModule
    {
        /// <summary>
        /// Deactivates the instance and its children.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                if (EquipmentMonitor != null)
                {
                    EquipmentMonitor.Unsubscribe(OnNewMessage);
                }
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Called when the equipment control is activated.
        /// </summary>
        protected override void OnActivate()
        {
            base.OnActivate();

            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Subscribe(DataModel.ChannelCategory.In,
                    new List<IdentityRepository.MessageIdentity>
                    {
                        IdentityRepository.GsmUmtsEvdoLte.Data.Logging.GprsRlcStatistics.DownLink.Identity
                    }, OnNewMessage);
            }
            else
            {
                Core.Trace.Tracer.Write(Core.Trace.TraceCategory.Debug, Core.Trace.TraceEventType.Error, "Unable to Subscribe to the message ");
            }
        }

        /// <summary>
        /// Called when the control is deactivated.
        /// Unsubscribe to the incoming messages
        /// </summary>
        protected override void OnDeactivate()
        {
            if (EquipmentMonitor != null)
            {
                EquipmentMonitor.Unsubscribe(OnNewMessage);
            }

            base.OnDeactivate();
        }

        /// <summary>
        /// Called when log packet with given identity ( RLCDLStatistics by default) is recieved 
        /// Then this API will do request for new log packet based on the identity
        /// </summary>
        /// <param name="message">Message received from remote source</param>
        private void OnNewMessage(DataModel.Message message)
        {
            if (Active)
            {
                var gprsLogPacketMessage = new Message.GprsLogPacket();

                gprsLogPacketMessage.SetLogPacketType(Message.GprsLogPacket.LogPacket.RLCDLStatistics);
                SendRequest(new Core.Data(gprsLogPacketMessage.Request));

                gprsLogPacketMessage.SetLogPacketType(Message.GprsLogPacket.LogPacket.RLCULStatistics);
                SendRequest(new Core.Data(gprsLogPacketMessage.Request));
            }
        } 
    }
}
