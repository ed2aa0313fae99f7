using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Registry of information element, event and contract descriptors, plus the stream that every
    /// element passes through.
    /// </summary>
    public interface IInformationElementManager
    {
        ICollection<InformationElementDescriptor> Descriptors { get; }

        ICollection<InformationElementDescriptor> InformationElementDescriptors { get; }

        ICollection<InformationElementDescriptor> EventDescriptors { get; }

        ICollection<InformationElementDescriptor> ContractDescriptors { get; }

        ICollection<Type> ContractTypes { get; }

        /// <summary>
        /// Looks up one descriptor by identity.
        /// </summary>
        InformationElementDescriptor Descriptor(InformationElementIdentity identity);

        /// <summary>
        /// All inforrmation elements propogates through this.
        /// Input from Refinement Layer and message decoders (new InformationElement()...)
        /// </summary>
        IObservable<InformationElement> AsObservable();
    }
}
