/*
 * Enterprise Library validation attribute, allowed once per property, that builds a
 * FileExistValidator carrying the AllowEmptyFileName flag given to its constructor.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Configuration
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class FileExistValidatorAttribute : ValidatorAttribute
    {
        private bool _allowEmptyFileName;

        public FileExistValidatorAttribute(bool allowEmptyFileName)
        {
            AllowEmptyFileName = allowEmptyFileName;
        }

        public bool AllowEmptyFileName
        {
            get { return _allowEmptyFileName; }
            private set { _allowEmptyFileName = value; }
        }

        /// <summary>
        /// The target type is ignored; each call builds a new validator from the stored flag.
        /// </summary>
        protected override Validator DoCreateValidator(Type targetType)
        {
            return new FileExistValidator(AllowEmptyFileName);
        }
    }
}
