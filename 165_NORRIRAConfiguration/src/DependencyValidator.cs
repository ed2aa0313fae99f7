/*
 * Checks a property's dependency rules during validation. It finds the property named by the key
 * on the target object, evaluates each dependency attribute declared on it other than editor
 * dependency attributes, and logs one result when any evaluation fails. Both message templates
 * return the same resource string.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration.Properties;

namespace NORRIRA.Configuration
{
    public class DependencyValidator : ValueValidator
    {
        public DependencyValidator()
            : base(null, null, false)
        { }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // The key must name a property of the target object; an unknown name throws instead of
            // being reported as a validation failure.
            PropertyDescriptor pd = TypeDescriptor.GetProperties(currentTarget, true)[key];
            if (pd == null)
                throw new ArgumentException(
                    string.Format(CultureInfo.InvariantCulture,
                                  Resources.StringNoSuchPropertyException,
                                  key)
                    );

            // Editor dependency attributes are filtered out, so only the remaining dependency
            // attributes take part in validation.
            var dependencyAttributes = from attribute in pd.Attributes.Cast<Attribute>()
                                       where attribute is DependencyAttribute
                                       where (attribute as EditorDependencyAttribute) == null
                                       select attribute as DependencyAttribute;
            
            foreach (DependencyAttribute dependencyAttribute in dependencyAttributes)
            {
                IDependencyEvaluator eval = dependencyAttribute.GetEvaluator(currentTarget);
                if (eval.Evaluate()==false)
                {
                    LogValidationResult(validationResults, Resources.StringDependencyEvaluatorValidation, objectToValidate, key);
                    // Stops at the first failing dependency, so several failures still yield a
                    // single validation result.
                    break;
                }
            }
        }

        protected override string DefaultNegatedMessageTemplate
        {
            get { return Resources.StringDependencyEvaluatorValidation; }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return Resources.StringDependencyEvaluatorValidation; }
        }
    }
}
