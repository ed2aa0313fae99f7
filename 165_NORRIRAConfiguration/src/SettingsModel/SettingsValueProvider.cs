/*
 * Wraps a SettingsParametersContainer so that values can be read, compared and added by property
 * name. Each Add method replaces the held container with the one returned by SetValue or
 * SetCollectionValue, so later reads and comparisons see the container that the most recent set
 * call produced.
 */
using System.Collections.Generic;

namespace NORRIRA.Configuration.SettingsModel
{
	internal class SettingsValueProvider : ISettingsValueProvider
	{
		public bool TryGetValue<TOutValue>(string propertyName, out TOutValue value)
		{
			return container.TryGetValue(propertyName, out value);
		}

		public bool AreEqual(string propertyName, object value)
		{
			return container.AreValuesEqual(propertyName, value);
		}

		public static SettingsValueProvider CreateFromContainer(SettingsParametersContainer container)
		{
			// Returns null instead of a provider when the container equals
			// default(SettingsParametersContainer).
			return container == default(SettingsParametersContainer) ? null : new SettingsValueProvider(container);
		}

		public static SettingsValueProvider Create(string typeIdentity)
		{
			return new SettingsValueProvider(SettingsParametersContainer.DefaultContainer(typeIdentity));
		}

		/// <summary>
		/// Single-value overloads accept only structs or strings, and collection overloads accept
		/// only sequences of structs or strings.
		/// </summary>
		public void AddValue<TStoredValue>(string propertyName, TStoredValue value)
			where TStoredValue : struct
		{
			container = container.SetValue(propertyName, value);
		}

		public void AddValue(string propertyName, string value)
		{
			container = container.SetValue(propertyName, value);
		}

		public void AddCollectionValue<TStoredValue>(string propertyName, IEnumerable<TStoredValue> value)
			where TStoredValue : struct
		{
			container = container.SetCollectionValue(propertyName, value);
		}

		public void AddCollectionValue(string propertyName, IEnumerable<string> value)
		{
			container = container.SetCollectionValue(propertyName, value);
		}

		private SettingsValueProvider(SettingsParametersContainer container)
		{
			this.container = container;
		}

		private SettingsParametersContainer container;
	}
}
