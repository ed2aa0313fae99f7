/*
 * Abstract base for descriptors of container information elements whose value is a comparable
 * struct. It adds only the container context attribute and passes the long description on to the
 * base descriptor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Core.Container;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.InformationElement
{
    [ContextAttribute(ContextType.ContainerInformationElement)]
    public abstract class ContainerDescriptor<TValue> : ConcreteInformationElementDescriptor<TValue>
            where TValue : struct, IComparable<TValue>
    {
        protected ContainerDescriptor(string longDescription) : base(longDescription)
        {
        }
    }
}
