using System;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Mac mode downlink information element
    /// </summary>
    public sealed partial class MacModeDownlink : InformationElement<MacModeDownlink, MacModeDownlinkValue>
    {
        /// <summary>
        /// Value as an integer
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            // Null when invalid; otherwise the enum's underlying number.
            return IsValid() ? (int) Value : default(int?);
        }

        /// <summary>
        /// Value as a string in invariant culture
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            // The text comes from the ExtendsMacModeDownlinkValue helper rather than the enum
            // name.
            return IsValid() ? ExtendsMacModeDownlinkValue.StringValue(Value) : string.Empty;
        }

        /// <summary>
        /// Gets the mode downlink.
        /// </summary>
        /// <value>The ModeDownlink.</value>
        public MacModeDownlinkValue ModeDownlink
        {
            // Enum.ToObject returns a boxed MacModeDownlinkValue holding the same value, which the
            // cast unboxes.
            get { return (MacModeDownlinkValue) Enum.ToObject(typeof (MacModeDownlinkValue), Value); }
        }
    }
}
