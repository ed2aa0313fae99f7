using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.EMP.AT;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.EMP
{
    /// <summary>
    /// AT port supervisor.
    /// </summary>
    public class EmpAtSupervisor : AtPortSupervisor<EmpAtHandler, IPortLayer>
    {
        /// <summary>
        /// Initializes a new instance of the EmpAtSupervisor class.
        /// </summary>
        /// <param name="atPortName">Port name of the AT port.</param>
        /// <param name="portRetainability">Port retainability.</param>
        public EmpAtSupervisor(PortName atPortName, PortRetainability portRetainability)
            : base(atPortName, portRetainability)
        {
        }

        /// <summary>
        /// Create port layer.
        /// </summary>
        /// <param name="portName">Port name to create port layer for.</param>
        /// <returns>Port layer.</returns>
        protected override IPortLayer CreatePortLayer(PortName portName)
        {
            if (ApplicationInfo.UseNativeSerialPort)
            {
                Tracer.Write(TraceCategory.EmpFramework, TraceEventType.Verbose, "ATSupervisor: Using NativeSerialPortLayer");
                return new NativeSerialPortLayer((string)portName, BaudRate);
            }
            else
            {
                Tracer.Write(TraceCategory.EmpFramework, TraceEventType.Verbose, "ATSupervisor: Using SerialPortLayer");
                return new SerialPortLayer((string)portName, BaudRate);
            }
        }
    }
}
