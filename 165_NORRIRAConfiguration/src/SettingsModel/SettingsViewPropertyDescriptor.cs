/*
 * Non-generic base for settings view property descriptors, giving the view one common type for
 * validation and dependency notifications. It holds the parameters object and view passed at
 * construction, plus a validator list that WithValidators appends to. Validate hands that list to
 * the subclass's OnValidate, and OnPropertyChanged sends change notices to the view.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Configuration.SettingsModel
{
	[ExcludeFromCodeCoverage]
	internal abstract class SettingsViewPropertyDescriptor<TSettingsParameters> : PropertyDescriptor, IValidate where TSettingsParameters : SettingsParameters
	{
		public ValidationResults Validate()
		{
			// The parameterless overload validates with an empty rule set name.
			return Validate(string.Empty);
		}

		public ValidationResults Validate(string ruleSet)
		{
			return OnValidate(ruleSet, propertyValidators);
		}

		internal abstract void TriggerDependantPropertyChanged(string propertyName);

		internal abstract bool DependsOnProperty(string propertyName);

		internal SettingsViewPropertyDescriptor<TSettingsParameters> WithAttributes(Attribute[] attributes)
		{
			// Replaces the attributes this PropertyDescriptor exposes; the constructor supplies
			// none, so attributes exist only after this call.
			AttributeArray = attributes;
			return this;
		}

		internal SettingsViewPropertyDescriptor<TSettingsParameters> WithValidators(params Validator[] validators)
		{
			// Appends to the list, so repeated calls add to the validators already registered.
			propertyValidators.AddRange(validators);
			return this;
		}

		protected SettingsViewPropertyDescriptor(string propertyName, TSettingsParameters parameters, SettingsParametersView<TSettingsParameters> view)
			: base(propertyName, null)
		{
			propertyValidators = new List<Validator>();
			this.parameters = parameters;
			this.view = view;
		}

		protected abstract ValidationResults OnValidate(string ruleSet, IEnumerable<Validator> validators);

		protected TSettingsParameters Parameters
		{
			get
			{
				return parameters;
			}
		}

		protected SettingsParametersView<TSettingsParameters> View
		{
			get
			{
				return view;
			}
		}

		protected void OnPropertyChanged()
		{
			View.OnPropertyChanged(this);
		}

		private readonly SettingsParametersView<TSettingsParameters> view;

		private readonly TSettingsParameters parameters;

		private readonly List<Validator> propertyValidators;
	}
}
