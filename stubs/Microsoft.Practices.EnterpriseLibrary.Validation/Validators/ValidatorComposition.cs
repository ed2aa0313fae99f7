// Stand-in for Enterprise Library's CompositionType and ValidatorCompositionAttribute, written from the project's callers:
// the validators of a member marked Or pass when one of them passes; And (the default) needs all of them.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>How the validators of one member are combined.</summary>
    public enum CompositionType
    {
        And,
        Or
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>Says how <see cref="ValidationFactory"/> combines the validators of the member it stands on.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ValidatorCompositionAttribute : Attribute
    {
        public ValidatorCompositionAttribute(CompositionType compositionType)
        {
            CompositionType = compositionType;
        }

        public CompositionType CompositionType { get; private set; }

        public string Ruleset { get; set; }

        public string MessageTemplate { get; set; }

        public string MessageTemplateResourceName { get; set; }

        public Type MessageTemplateResourceType { get; set; }

        public string Tag { get; set; }
    }
}
