// Stand-in for Enterprise Library's ValidatorAttribute and ValueValidatorAttribute, written from the project's callers.
using System;
using System.Reflection;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    /// <summary>Puts a validator on a property or a class; <see cref="ValidationFactory"/> reads it.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public abstract class ValidatorAttribute : Attribute
    {
        private string ruleset = string.Empty;

        /// <summary>The rule set the validator belongs to; the default rule set is the empty string.</summary>
        public string Ruleset
        {
            get { return ruleset; }
            set { ruleset = value ?? string.Empty; }
        }

        /// <summary>The tag the validator puts on its results.</summary>
        public string Tag { get; set; }

        /// <summary>The message of a failure; {0} is the value.</summary>
        public string MessageTemplate { get; set; }

        /// <summary>The name of the static string property of <see cref="MessageTemplateResourceType"/> that holds the message.</summary>
        public string MessageTemplateResourceName { get; set; }

        /// <summary>The resource class that holds the message.</summary>
        public Type MessageTemplateResourceType { get; set; }

        public Validator CreateValidator(Type targetType, Type ownerType, MemberValueAccessBuilder memberValueAccessBuilder, ValidatorFactory validatorFactory)
        {
            Validator validator = DoCreateValidator(targetType, ownerType, memberValueAccessBuilder, validatorFactory);
            string messageTemplate = GetMessageTemplate();
            if (messageTemplate != null)
            {
                validator.MessageTemplate = messageTemplate;
            }
            if (Tag != null)
            {
                validator.Tag = Tag;
            }
            return validator;
        }

        protected string GetMessageTemplate()
        {
            if (MessageTemplate != null || MessageTemplateResourceName == null || MessageTemplateResourceType == null)
            {
                return MessageTemplate;
            }

            PropertyInfo property = MessageTemplateResourceType.GetProperty(MessageTemplateResourceName,
                BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return property == null ? null : property.GetValue(null, null) as string;
        }

        protected virtual Validator DoCreateValidator(Type targetType, Type ownerType, MemberValueAccessBuilder memberValueAccessBuilder, ValidatorFactory validatorFactory)
        {
            return DoCreateValidator(targetType);
        }

        protected abstract Validator DoCreateValidator(Type targetType);
    }

    /// <summary>A validator attribute whose validator can be negated.</summary>
    public abstract class ValueValidatorAttribute : ValidatorAttribute
    {
        public bool Negated { get; set; }
    }
}
