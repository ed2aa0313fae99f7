/*
 * Checks that a string is a usable host address. Blank text fails with one message, and text that
 * Uri.CheckHostName does not classify as IPv4, IPv6 or a DNS name fails with another.
 */
using System;
using NORRIRA.Configuration.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Configuration
{
    public class HostAddressValidator : ValueValidator<string>
    {
        public HostAddressValidator()
            : base(null, null, false)
        {
        }

        protected override void DoValidate(string objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            if (string.IsNullOrWhiteSpace(objectToValidate))
            {
                this.LogValidationResult(validationResults, Resources.HostAddressNullOrEmpty, currentTarget, key);
            }
            else
            {
                UriHostNameType type = Uri.CheckHostName(objectToValidate);
                // Basic and Unknown host types are rejected. For example, a name like server01 is
                // classified as Dns and passes, while text containing a space is Unknown and
                // fails.
                if (type != UriHostNameType.IPv4 && type != UriHostNameType.IPv6 && type != UriHostNameType.Dns)
                {
                    this.LogValidationResult(validationResults, Resources.HostAddressInvalid, currentTarget, key);
                }
            }
        }

        /// <summary>
        /// Both templates are empty because every result logged here supplies its own message.
        /// </summary>
        protected override string DefaultNegatedMessageTemplate
        {
            get { return string.Empty; }
        }

        protected override string DefaultNonNegatedMessageTemplate
        {
            get { return string.Empty; }
        }
    }
}
