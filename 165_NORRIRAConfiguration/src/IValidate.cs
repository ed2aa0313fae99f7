using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace NORRIRA.Configuration
{
    /// <summary>
    /// IValidate is an mechanism to validate .Net objects using
    /// the Enterprise Library 3.0 ValidationBlock.
    /// Uses the NORRIRA products ConfigurationFile classes 
    /// to construct a ValidatorFactory which produces validators to
    /// evaluate the object.
    /// </summary>
    public interface IValidate
    {
        /// <summary>
        /// Uses the registered default ValidatorFactory and NORRIRA.Configuration validation
        /// configuration to validate the the object instance.
        ///<returns>A ValidationResults representing and aggregation of all
        /// validation results for the target.</returns>
        ///</summary>
        ValidationResults Validate();

        ///<summary>
        /// Uses the registered default ValidatorFactory and NORRIRA.Configuration validation
        /// configuration to validate the the object instance.
        /// Only invokes the subset of validators belonging to the specified ruleSets.
        /// <param name="ruleSet">String containing the list of RuleSets to subset of validators.</param>
        ///<returns>A ValidationResults representing and aggregation of all
        /// validation results for the target.</returns>
        ///</summary>
        ValidationResults Validate( string ruleSet );
    }
}
