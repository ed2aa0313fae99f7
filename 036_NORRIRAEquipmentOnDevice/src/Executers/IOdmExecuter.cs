namespace NORRIRA.Equipment.OnDevice.Executers
{
    /// <summary>
    /// Marks the on-device executers: the executer factory creates each type that has it through its static
    /// CreateIfSupported. It stood nowhere (the factory looks it up by name): written from that caller; BaseExecuter,
    /// which every executer derives from, carries it.
    /// </summary>
    public interface IOdmExecuter
    {
    }
}
