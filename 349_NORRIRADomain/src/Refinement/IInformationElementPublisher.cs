/*
 * An observable of information elements that also lets callers push items in through Publish.
 */
using System;

namespace NORRIRA.Domain.Refinement
{
    public interface IInformationElementPublisher : IObservable<InformationElement>
    {
        void Publish(InformationElement item);
    }
}
