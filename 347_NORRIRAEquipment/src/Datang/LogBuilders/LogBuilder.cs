/*
 * Forwards port data as log frames. While the module is active, each PortDataEventArgs with a
 * non-empty payload is wrapped in a LogFrame under the one-byte response-report header and passed
 * to SendFrame.
 */
#pragma warning disable 1591

namespace NORRIRA.Equipment.Datang.LogBuilders
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Datang;
    using NORRIRA.Equipment.Datang.Configuration;
    using NORRIRA.Equipment.Datang.Port;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.Norvelio;
    
    internal class LogBuilder : NorvelioChannelModule
    {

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
            // The loop runs at most once and only names the cast result. An argument that is not a
            // PortDataEventArgs casts to null and is skipped, and the break ends the single pass.
            for (PortDataEventArgs evArg = (arg as PortDataEventArgs); evArg != null; )
            {
                if ((evArg.Data.Count > 0) && (null != SendFrame))
                {
                    SendFrame(new LogFrame(LogFrame.ResponseReportHeader, evArg.Data));
                }
                break;
            }
        }
        
        public LogBuilder()
        {
        }
    }
}
