/*
 * Declares the assembly name and type name of a user control for this addition.
 */
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    public interface IUserControlAddition : IAddition
    {
        string UserControlAssemblyName { get; }

        string UserControlTypeName { get; }
    }
}
