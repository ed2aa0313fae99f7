// Stand-in for Enterprise Library's ValidationFactory, ValidatorFactory and MemberValueAccessBuilder, written from the
// project's callers: a type's validators are the ValidatorAttributes on the type and on its public properties.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    /// <summary>Builds the validator of a type from its validator attributes.</summary>
    public static class ValidationFactory
    {
        private static readonly ValidatorFactory AttributeFactory = new AttributeValidatorFactory();

        public static Validator CreateValidator(Type targetType)
        {
            return CreateValidator(targetType, string.Empty);
        }

        public static Validator CreateValidator(Type targetType, string ruleset)
        {
            return AttributeFactory.CreateValidator(targetType, ruleset);
        }
    }

    /// <summary>Creates the validator of a type for a rule set.</summary>
    public abstract class ValidatorFactory
    {
        public abstract Validator CreateValidator(Type targetType, string ruleset);
    }

    /// <summary>Builds access to a member's value for the validators of that member.</summary>
    public class MemberValueAccessBuilder
    {
    }

    internal sealed class AttributeValidatorFactory : ValidatorFactory
    {
        public override Validator CreateValidator(Type targetType, string ruleset)
        {
            ruleset = ruleset ?? string.Empty;

            var typeValidators = CreateValidators(targetType, targetType, targetType, ruleset);

            if (targetType.IsDefined(typeof(HasSelfValidationAttribute), false))
            {
                foreach (MethodInfo method in targetType.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
                {
                    ParameterInfo[] parameters = method.GetParameters();
                    if (method.ReturnType == typeof(void) && parameters.Length == 1 && parameters[0].ParameterType == typeof(ValidationResults)
                        && method.GetCustomAttributes(typeof(SelfValidationAttribute), false).Cast<SelfValidationAttribute>().Any(a => a.Ruleset == ruleset))
                    {
                        typeValidators.Add(new SelfValidationValidator(method));
                    }
                }
            }

            var propertyValidators = new List<KeyValuePair<PropertyInfo, Validator>>();
            foreach (PropertyInfo property in targetType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.GetIndexParameters().Length == 0)
                {
                    foreach (Validator validator in CreateValidators(property, property.PropertyType, targetType, ruleset))
                    {
                        propertyValidators.Add(new KeyValuePair<PropertyInfo, Validator>(property, validator));
                    }
                }
            }

            return new TypeValidator(typeValidators, propertyValidators);
        }

        private List<Validator> CreateValidators(MemberInfo member, Type memberType, Type ownerType, string ruleset)
        {
            var validators = member.GetCustomAttributes(typeof(ValidatorAttribute), true)
                .Cast<ValidatorAttribute>()
                .Where(a => a.Ruleset == ruleset)
                .Select(a => a.CreateValidator(memberType, ownerType, null, this))
                .ToList();

            // A member marked [ValidatorComposition(CompositionType.Or)] passes when one of its validators passes.
            var composition = (ValidatorCompositionAttribute)member.GetCustomAttributes(typeof(ValidatorCompositionAttribute), true).FirstOrDefault();
            if (composition == null || composition.CompositionType != CompositionType.Or || validators.Count < 2)
            {
                return validators;
            }

            var or = new OrCompositeValidator(validators.ToArray());
            string message = composition.MessageTemplate;
            if (message == null && composition.MessageTemplateResourceType != null && composition.MessageTemplateResourceName != null)
            {
                PropertyInfo property = composition.MessageTemplateResourceType.GetProperty(composition.MessageTemplateResourceName,
                    BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                message = property == null ? null : property.GetValue(null, null) as string;
            }
            if (message != null)
            {
                or.MessageTemplate = message;
            }
            or.Tag = composition.Tag;
            return new List<Validator> { or };
        }

        /// <summary>Runs the type's own validators on the object and each property's validators on its value.</summary>
        private sealed class TypeValidator : Validator
        {
            private readonly List<Validator> typeValidators;
            private readonly List<KeyValuePair<PropertyInfo, Validator>> propertyValidators;

            public TypeValidator(List<Validator> typeValidators, List<KeyValuePair<PropertyInfo, Validator>> propertyValidators)
                : base(null, null)
            {
                this.typeValidators = typeValidators;
                this.propertyValidators = propertyValidators;
            }

            public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
            {
                if (objectToValidate == null)
                {
                    return;
                }

                foreach (Validator validator in typeValidators)
                {
                    validator.DoValidate(objectToValidate, objectToValidate, key, validationResults);
                }

                foreach (var pair in propertyValidators)
                {
                    pair.Value.DoValidate(pair.Key.GetValue(objectToValidate, null), objectToValidate, pair.Key.Name, validationResults);
                }
            }

            protected override string DefaultMessageTemplate
            {
                get { return null; }
            }
        }
    }
}
