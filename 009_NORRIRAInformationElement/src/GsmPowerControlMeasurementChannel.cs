/*
 * Element holding a power control measurement channel type, shown as text through the
 * enumeration's StringValue extension when in context and as an empty string otherwise.
 */
namespace NORRIRA.InformationElement
{
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class GsmPowerControlMeasurementChannel : InformationElement<GsmPowerControlMeasurementChannel, PowerControlMeasurementChannelType>
    {
        public override string ToString(int key, Unit unit)
        {
            return (!base.InContext ? string.Empty : base.Value.StringValue());
        }
    }
}
