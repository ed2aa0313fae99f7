/*
 * Answers heartbeats from the device. While the module is active, each PortDataEventArgs whose
 * data HeartBeat.IsRequest accepts is traced and answered by sending the shared HeartBeat message
 * through SendRequest.
 */
#pragma warning disable 1591

namespace NORRIRA.Equipment.Datang.OtherModules
{
    using Resources = NORRIRA.Equipment.Norvelio.Properties.Resources;
    using System;
    
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Datang;
    using NORRIRA.Equipment.Datang.Configuration;
    using NORRIRA.Equipment.Datang.Message;
    using NORRIRA.Equipment.Datang.Port;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.Norvelio;
    
    internal class HeartbeatModule : NorvelioChannelModule
    {

        /// <summary>
        /// One instance, created in the static constructor, serves every HeartbeatModule; HeartBeat
        /// holds no per-instance state.
        /// </summary>
        private static NORRIRA.Equipment.Datang.Message.HeartBeat heartBeat;

        protected override void OnActivate()
        {
            DeviceData += new EventHandler<EventArgs>(OnDeviceData);
            base.OnActivate();
        }
        
        protected override void OnDeactivate()
        {
            DeviceData -= new EventHandler<EventArgs>(OnDeviceData);
            base.OnDeactivate();
        }
        
        protected void OnDeviceData(object sender, EventArgs arg)
        {
            // The loop makes at most one pass. Arguments that are not PortDataEventArgs cast to
            // null and are ignored, and break ends the loop.
            for (PortDataEventArgs evArg = (arg as PortDataEventArgs); evArg != null; )
            {
                if (NORRIRA.Equipment.Datang.Message.HeartBeat.IsRequest(evArg.Data))
                {
                    Tracer.Write(TraceCategory.Service, TraceEventType.Information, Resources.HeartBeatReceived);
                    this.SendRequest(heartBeat);
                }
                break;
            }
        }
        
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // A new delegate for the same method and instance compares equal to the one added
                // in OnActivate, so this removes it on disposal even if OnDeactivate never ran.
                DeviceData -= new EventHandler<EventArgs>(OnDeviceData);
            }
            base.OnDispose(disposing);
        }
        

        static HeartbeatModule()
        {
            heartBeat = new NORRIRA.Equipment.Datang.Message.HeartBeat();
        }
    }
}
