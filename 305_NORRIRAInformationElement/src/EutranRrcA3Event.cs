using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The event called RrcA3 event.
    /// Is the event that indicates the Event A3 measurement configuration.
    /// </summary>
    public sealed partial class EutranRrcA3Event : Event<EutranRrcA3Event, string>
    {
        public override string ToString()
        {
            return Value;
        }
    }
}
