/*
 * Checks that a value is an absolute URI with one of the allowed schemes and is well formed. The
 * value may be a Uri or a string that is parsed as one. The attribute lets a property list the
 * allowed schemes and builds the validator from that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration.Properties;

namespace NORRIRA.Configuration
{
	public class UriValidator : ValueValidator
	{
		private readonly ICollection<string> schemes;

		public UriValidator(ICollection<string> schemes) : base(null, null, false)
		{
			// A null scheme list becomes empty, and then every value fails the scheme check.
			this.schemes = schemes ?? new string[0];
		}

		public override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
		{
			Uri uri = objectToValidate as Uri;
			string value = objectToValidate as string;

			// A value that is neither a Uri nor a non-empty string, such as an empty string or an
			// int, leaves uri null and is reported below.
			if (uri == null && !string.IsNullOrEmpty(value))
			{
				if (!Uri.TryCreate(value, UriKind.Absolute, out uri))
				{
					uri = null;
				}
			}

			// Scheme matching ignores case, so a scheme of "HTTP" passes when "http" is allowed.
			if (uri == null || !uri.IsAbsoluteUri || !schemes.Contains(uri.Scheme, StringComparer.CurrentCultureIgnoreCase))
			{
				LogValidationResult(validationResults, Resources.StringUriValidation, currentTarget, key);
				return;
			}

			// Once an IPv6 host has passed the scheme check, it is accepted without the
			// well-formed check.
			if (uri.IsAbsoluteUri && uri.HostNameType == UriHostNameType.IPv6)
			{
				return;
			}

			if (!uri.IsWellFormedOriginalString())
			{
				LogValidationResult(validationResults, Resources.StringUriValidation, currentTarget, key);
			}
		}

		protected override string DefaultNegatedMessageTemplate { get { return Resources.StringUriValidation; } }
		protected override string DefaultNonNegatedMessageTemplate { get { return Resources.StringUriValidation; } }
	}

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false), CLSCompliant(false)]
	public sealed class UriValidatorAttribute : ValidatorAttribute
	{
		public UriValidatorAttribute(params string[] schemes)
		{
			Schemes = schemes;
		}

		public ICollection<string> Schemes { get; private set; }

		protected override Validator DoCreateValidator(Type targetType)
		{
			return new UriValidator(Schemes);
		}
	}
}
