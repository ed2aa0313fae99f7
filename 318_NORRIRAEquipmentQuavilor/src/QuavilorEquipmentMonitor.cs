/*
 * Monitors a Quavilor device on top of the on-device equipment monitor. It starts with the call
 * state idle and traces before running the base initialization. Both of its properties return
 * true, so the base monitor uses call events for circuit-switched and packet-switched traffic
 * alike.
 */
using System;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;

using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment;
using NORRIRA.Equipment.OnDevice;
using NORRIRA.Equipment.Framework;
using NORRIRA.Domain;

namespace NORRIRA.Equipment.Quavilor
{
    public class QuavilorEquipmentMonitor : OnDeviceEquipmentMonitor
    {          
        public QuavilorEquipmentMonitor(NORRIRA.Domain.ServiceModel.IServiceProvider serviceProvider, ISubscriptionBroker informationElementBroker)
            : base(serviceProvider, informationElementBroker)
        {
            // The monitor starts in the idle call state before any event arrives.
            base.CcState = CallState.Idle;
        }

        public override void Initialize()
        {
            // This is a verbose trace with an empty message, emitted before base initialization
            // runs.
            Tracer.Write(TraceCategory.Equipment, 
                             TraceEventType.Verbose,
                             "");       
            base.Initialize();
        }

        #region Properties
        /// <summary>
        /// A constant true opts circuit-switched traffic into call events.
        /// </summary>
        protected override bool UseCallEventsForCircuitSwitched
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// A constant true does the same for packet-switched traffic.
        /// </summary>
        protected override bool UseCallEventsForPacketSwitched
        {
            get
            {
                return true;
            }
        }
        #endregion
     }
}
