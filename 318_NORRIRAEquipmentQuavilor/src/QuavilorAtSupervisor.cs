/*
 * Supervises a Quavilor AT port by customizing two creation steps of the base supervisor. It
 * creates the port layer as a Quavilor serial layer built from the port name and the base baud
 * rate. It also stamps each AT handler the base creates with the frame-factory flag given at
 * construction.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Quavilor.AT;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Quavilor
{
    /// <summary>
    /// This class manages the AT port.
    /// Port subcription and writing is supported by the base class 
    /// implementation.
    /// </summary>
	class QuavilorAtSupervisor : AtPortSupervisor<QuavilorAtHandler, QuavilorSerialPortLayer>
	{
        #region Constructors
        public QuavilorAtSupervisor(PortName portName,
                                   PortRetainability portRetainability,
                                    bool isStandardUe3GppFrameFactory) : 
                                    base(portName,
                                         portRetainability)
		{
            // This is kept so it can be applied to every handler created later, not just the
            // first.
            this.isStandardUe3GppFrameFactory = isStandardUe3GppFrameFactory;
        }
        #endregion

        #region IPortLayer
        protected override QuavilorAtHandler CreateAtHandler(IPortLayer portLayer)
        {
            var result = base.CreateAtHandler(portLayer);
            // Set after base creation, so the handler carries this supervisor's flag before it is
            // returned.
            result.IsStandardUe3GppFrameFactory = isStandardUe3GppFrameFactory;

            return result;
        }
        protected override IPortLayer CreatePortLayer(PortName portName)
        {
            // The port name is converted through Term to a string. The speed comes from the base
            // class's BaudRate.
            return new QuavilorSerialPortLayer((string)(Term)portName, this.BaudRate);
        }
        #endregion

        #region Data
        readonly bool isStandardUe3GppFrameFactory;
        #endregion
    }
}
