/*
 * Declares ActivationStatus, a set of byte-backed status codes with explicit values, and the
 * public ControlState enum, whose Disabled and Enabled members each carry a
 * LocalizedDescriptionAttribute naming a resource key and the Resources type.
 */
namespace NORRIRA.Equipment.Nokia
{
    internal enum ActivationStatus : byte
    {
        Succesful = 0,
        Partially = 64,
        TracingDisabled = 65,
        UnknownEntity = 128,
        SyntaxError = 129,
        SystemError = 130,
        UnknownError = 131
    }
    public enum ControlState
    {
        [NORRIRA.Configuration.LocalizedDescriptionAttribute("Disabled", typeof(NORRIRA.Equipment.Nokia.Properties.Resources))]
        Disabled = 0,
        [NORRIRA.Configuration.LocalizedDescriptionAttribute("Enabled", typeof(NORRIRA.Equipment.Nokia.Properties.Resources))]
        Enabled = 1
    }
}
