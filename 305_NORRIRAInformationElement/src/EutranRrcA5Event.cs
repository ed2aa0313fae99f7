using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The event called RrcA5 event.
    /// Is the event that indicates the Event A5 measurement configuration.
    /// </summary>
    public sealed partial class EutranRrcA5Event : Event<EutranRrcA5Event, string>
    {
        public override string ToString()
        {
            return Value;
        }
    }
}
