/*
 * Supervises a Datang device's AT port over a 9600-baud serial layer, and hands every AT handler a
 * second serial control port. The control port is locked when the supervisor is built. It is
 * opened lazily the first time the base class asks for a handler, and sent the
 * service-control-channel command once open. On dispose it is closed and released.
 */
using System;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using Trace = NORRIRA.Core.Trace;
using Properties = NORRIRA.Equipment.Norvelio.Properties;

namespace NORRIRA.Equipment.Datang
{
    public class DatangAtSupervisor : AtPortSupervisor<AT.DatangAtHandler, SerialPortLayer>
    {
        private IPortLayer controlPortLayer;
        private PortName controlPortName;

        public DatangAtSupervisor(PortName atPortName, PortName controlPortName, PortRetainability portRetainability)
            : base(atPortName, portRetainability)
        {
            // The control port is optional: a null or empty name leaves controlPortName null, so
            // ControlPortLayer returns null and dispose has no layer to close.
            if ((Term)controlPortName != null && !string.IsNullOrEmpty(controlPortName.Content))
            {
                this.controlPortName = controlPortName;
                // A failed lock is only traced; construction goes on and the port is still opened
                // and used later.
                if (!PortAccessor.Instance.Lock(this.controlPortName))
                {
                    Trace.Tracer.Write(Trace.TraceCategory.Warning, Trace.TraceEventType.Error, "Lock failed on: {0}", this.controlPortName.Content);
                }
            }                   
        }
        
        protected override IPortLayer CreatePortLayer(PortName portName)
        {
            return new SerialPortLayer((string)portName, BaudRate.Baud9600, 20, TimeSpan.FromMilliseconds(200));
        }

        protected override AT.DatangAtHandler CreateAtHandler(IPortLayer portLayer)
        {
            return new AT.DatangAtHandler(portLayer, ControlPortLayer);
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);

            if (disposing)
            {
                if (controlPortLayer != null)
                {
                    controlPortLayer.Close();
                    controlPortLayer = null;
                }

                PortAccessor.Instance.Release(controlPortName);
            }
        }

        private IPortLayer ControlPortLayer
        {
            get
            {
                // The layer is built only once: if Open fails, the unopened layer is still kept
                // and returned, and later calls never retry because the field is no longer null.
                if (controlPortLayer == null && controlPortName != null)
                {
                    controlPortLayer = new SerialPortLayer((string)controlPortName, BaudRate.Baud9600, 20, TimeSpan.FromMilliseconds(200));

                    if (controlPortLayer.Open())
                    {
                        controlPortLayer.Write(Properties.Resources.SetServiceControlChannel);
                    }
                }

                return controlPortLayer;
            }
        }
    }
}
