// Stand-in for Enterprise Library's OrCompositeValidator, written from the project's callers.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>Passes when any of its validators passes; else logs one result that holds their failures.</summary>
    public class OrCompositeValidator : Validator
    {
        private readonly Validator[] validators;

        public OrCompositeValidator(params Validator[] validators)
            : base(null, null)
        {
            this.validators = validators ?? new Validator[0];
        }

        protected override string DefaultMessageTemplate
        {
            get { return "None of the validators passed."; }
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            var nested = new List<ValidationResult>();
            foreach (var validator in validators)
            {
                var results = new ValidationResults();
                validator.DoValidate(objectToValidate, currentTarget, key, results);
                if (!results.Any())
                {
                    return;
                }
                nested.AddRange(results);
            }
            validationResults.AddResult(new ValidationResult(MessageTemplate, currentTarget, key, Tag, this, nested));
        }
    }
}
