// Stand-in for Enterprise Library's self validation (HasSelfValidationAttribute, SelfValidationAttribute), written from the
// project's callers: ValidationFactory runs each [SelfValidation] method of a [HasSelfValidation] type.
using System;
using System.Reflection;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>Marks a type whose [SelfValidation] methods validate it.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = false, Inherited = false)]
    public sealed class HasSelfValidationAttribute : Attribute
    {
    }

    /// <summary>Marks a method <c>void M(ValidationResults)</c> that validates its object.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    public sealed class SelfValidationAttribute : Attribute
    {
        private string ruleset = string.Empty;

        public string Ruleset
        {
            get { return ruleset; }
            set { ruleset = value ?? string.Empty; }
        }
    }

    /// <summary>Calls one self validation method on the object to validate.</summary>
    internal sealed class SelfValidationValidator : Validator
    {
        private readonly MethodInfo method;

        public SelfValidationValidator(MethodInfo method)
            : base(null, null)
        {
            this.method = method;
        }

        public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (objectToValidate != null)
            {
                method.Invoke(objectToValidate, new object[] { validationResults });
            }
        }

        protected override string DefaultMessageTemplate
        {
            get { return null; }
        }
    }
}
