using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The event called RrcA2 event.
    /// Is the event that indicates the Event A2 measurement configuration.
    /// </summary>
    public sealed partial class EutranRrcA2Event : Event<EutranRrcA2Event, string>
    {
        public override string ToString()
        {
            return Value;
        }
    }
}
