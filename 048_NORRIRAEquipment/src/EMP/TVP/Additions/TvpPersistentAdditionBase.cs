using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.Remoting;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.EMP;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.EMP.TVP.Additions
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// This class implements the base functionality for an addition that has a persistent
    /// settings designed with the settings designer.
    /// </summary>
    /// <typeparam name="TSetting">The type of settings for this addition.</typeparam>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Setting validaiton makes this class complex.")]
    public abstract class TvpPersistentAdditionBase<TSetting> : TvpAdditionBase 
        where TSetting : PersistentSettingsBase
    {
        private event EventHandler<NORRIRA.Core.EventArgs<string>> MyErrorTextChanged = delegate { };

        #region TvpPersistentAdditionBase Constructor

        internal TvpPersistentAdditionBase(TVPChannel channel, Synchronizer synchronizer, TSetting settings)
            : base(channel, synchronizer)
        {
            this.Settings = settings;
        }

        #endregion

        #region IPersistentSettings implementations

        /// <summary>
        /// Gets the settings.
        /// </summary>
        /// <value>The settings.</value>
        public TSetting Settings
        {
            get;
            private set;
        }

        #endregion

        #region properties
        
        /// <summary>
        /// Gets a value indicating whether this instance is valid.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public bool IsValid
        {
            get
            {
                return ValidateObject(false).IsValid;
            }
        }

        #endregion
        #region methods

        /// <summary>
        /// Validates the object.
        /// </summary>
        /// <param name="visible">If set to <c>true</c> [visible].</param>
        /// <returns></returns>
        public ValidationResults ValidateObject(bool visible)
        {
            return ValidateObject(visible, string.Empty);
        }

        /// <summary>
        /// Validates the object.
        /// </summary>
        /// <param name="visible">If set to <c>true</c> [visible].</param>
        /// <param name="ruleSet">The rule set.</param>
        /// <returns>The results of the validation.</returns>
        public ValidationResults ValidateObject(bool visible, string ruleSet)
        {
            var validatableSettings = GetValidateObject();
            ValidationResults validationResults = new ValidationResults();

            if (validatableSettings != null)
            {
                if (string.IsNullOrEmpty(ruleSet))
                {
                    validationResults = validatableSettings.Validate();
                }
                else
                {
                    validationResults = validatableSettings.Validate(ruleSet);
                }

                if (visible)
                {
                    ShowValidationResults(validationResults);
                }
            }

            return validationResults;
        }

        /// <summary>
        /// Validates the and Saves the object.
        /// </summary>
        /// <returns>true on success otherwise false.</returns>
        public bool ValidateAndSave()
        {
            var results = ValidateObject(true);

            if (results.IsValid)
            {
                var settings = Settings;
                settings.Save();
            }

            return results.IsValid;
        }

        /// <summary>
        /// Occurs when an invalid string needs to be displayed for the user as to why the validation failed.
        /// </summary>
        public event EventHandler<NORRIRA.Core.EventArgs<String>> ErrorTextChanged { add { MyErrorTextChanged += value; } remove { MyErrorTextChanged -= value; } }
        #endregion

        #region private helper methods

        IValidate GetValidateObject()
        {
            IValidate validatableSettings = Settings;
            return validatableSettings;
        }

        void ShowValidationResults(ValidationResults results)
        {
            var resultErrorMessage = new StringBuilder();

            foreach (var result in results)
            {
                string message = result.Message;

                if (result.Validator is OrCompositeValidator)
                {
                    foreach (var nestedResult in result.NestedValidationResults)
                    {
                        if (!(nestedResult.Validator is DependencyValidator))
                        {
                            message = nestedResult.Message;
                            break;
                        }
                    }
                }

                PropertyDescriptorCollection propertyDescs = TypeDescriptor.GetProperties(result.Target);
                PropertyDescriptor propDesc = propertyDescs.Find(result.Key, false);
                if (propDesc != null)
                {
                    string displayName = propDesc.DisplayName;
                    resultErrorMessage.AppendFormat(
                        CultureInfo.CurrentCulture,
                        Resources.ValidationMessage,
                        displayName,
                        message);
                }
            }

            try
            {
                MyErrorTextChanged(this, new NORRIRA.Core.EventArgs<string>(resultErrorMessage.ToString()));
            }
            catch (RemotingException ex)
            {
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, "Remote Exception Happened when sending validaiton message to client, {0}", ex.ToString());
            }
        }
        #endregion

        
    }
}
