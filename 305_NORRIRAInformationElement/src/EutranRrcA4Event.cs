using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The event called RrcA4 event.
    /// Is the event that indicates the Event A4 measurement configuration.
    /// </summary>
    public sealed partial class EutranRrcA4Event : Event<EutranRrcA4Event, string>
    {
        public override string ToString()
        {
            return Value;
        }
    }
}
