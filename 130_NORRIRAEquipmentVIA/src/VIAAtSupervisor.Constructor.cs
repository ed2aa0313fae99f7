using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;

namespace NORRIRA.Equipment.VIA
{
    // The constructor the product configurator calls (it stood nowhere): the supervisor of the AT port named, held as
    // the configurator asks, whose handlers are VIA AT handlers.
    public partial class VIAAtSupervisor
    {
        public VIAAtSupervisor(PortName atPortName, PortRetainability portRetainability)
            : base(atPortName, portRetainability)
        {
            atHandlerType = typeof(NORRIRA.Equipment.VIA.AT.VIAAtHandler);
        }
    }
}
