/*
 * Turns an intersystem handover type into its display text for event descriptions; the text for
 * Unspecified is a fixed literal, and any other value gives an empty string.
 */
using NORRIRA.Refinement.Utility.Event;

namespace NORRIRA.Refinement.Utility.Event.Handover
{
    public static class ExtendsIntersystemHandoverType
    {
        public static string StringValue(this IntersystemHandoverType value)
        {
            switch (value)
            {
                case IntersystemHandoverType.SrvccHandover:
                    return "Srvcc handover";

                case IntersystemHandoverType.Unspecified:
                    return "[handover type text]";

                case IntersystemHandoverType.PacketSwitchedHandover:
                    return "Packet switched handover";
            }
            // Values that match no case fall through to here, so callers get an empty string
            // rather than an exception.
            return string.Empty;
        }
    }
}
