using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Publisher
{
    /// <summary>
    /// The information element change event.
    /// </summary>   
    internal class InformationElementChangeEvent : PubSubEvent<Domain.Refinement.InformationElement>
    {

    }
}
