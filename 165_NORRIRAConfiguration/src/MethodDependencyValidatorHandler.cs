using Microsoft.Practices.EnterpriseLibrary.Validation;

#pragma warning disable 1574
namespace NORRIRA.Configuration
{
    /// <summary>
    /// This method is called when the associated source property is evaluated to
    /// determine if a method dependent property is aplicable.
    /// <param name="negated">Indicates whether the result of this method is ANDed with the source property.</param>
    /// <returns>Indicates whether the method has determined the source method evaluates against
    /// the method dependent property.</returns>
    /// </summary>
    public delegate ValidationResult MethodDependencyValidatorHandler( bool negated );
}
