/*
 * Reads settings properties in two passes and merges each pass into the base values, so later
 * values replace earlier ones. The first pass uses the shared configuration level and the second
 * the per-user roaming and local level. Values that are lists of container items are merged item
 * by item rather than replaced whole.
 */
using System.Collections.Generic;
using System.Configuration;

namespace NORRIRA.Configuration.Settings
{
	public sealed class SettingsModelStoreProvider : PersistentSettingsProviderBase
	{
		public SettingsModelStoreProvider()
		{
		}

		protected override SettingsPropertyValueCollection OnReadProperties(SettingsContext context, SettingsPropertyCollection properties, SettingsPropertyValueCollection baseValues, System.Func<SettingsContext, SettingsPropertyCollection, SettingsPropertyValueCollection> propertyReader)
		{
			// The key is removed before it is added because the settings context is a hashtable,
			// whose Add throws on a key that already exists.
			context.Remove("UserSetting");
			context.Add("UserSetting", ConfigurationUserLevel.None);
			SettingsPropertyValueCollection collection = propertyReader(context, properties);

			baseValues = ProcessCollection(baseValues, collection);

			context.Remove("UserSetting");
			context.Add("UserSetting", ConfigurationUserLevel.PerUserRoamingAndLocal);
			collection = propertyReader(context, properties);

			// The second merge runs after the first, so a per-user value wins over a shared one
			// with the same name.
			return ProcessCollection(baseValues, collection);
		}

		private static SettingsPropertyValueCollection ProcessCollection(SettingsPropertyValueCollection baseValues, SettingsPropertyValueCollection coll)
		{
			foreach (SettingsPropertyValue value in coll)
			{
				// Values that fail to deserialize are skipped and leave the base value untouched.
				if (value.DeserializeValue())
				{
					if (baseValues[value.Name] == null)
					{
						baseValues.Add(value);
					}
					else
					{
						var containers = value.PropertyValue as List<ContainerItem>;
						var baseContainers = baseValues[value.Name].PropertyValue as List<ContainerItem>;
						if (containers != null && baseContainers != null)
						{
							foreach (var ci in containers)
							{
								// An item with the same instance identity is replaced, so a
								// user-level container supersedes the shared one while other
								// shared containers stay.
								baseContainers.RemoveAll(c => c.InstanceIdentity == ci.InstanceIdentity);
								baseContainers.Add(ci);
							}
						}
						else
						{
							// For any other value type, the later read replaces the earlier value
							// whole.
							baseValues.Remove(value.Name);
							baseValues.Add(value);
						}
					}
				}
			}
			return baseValues;
		}
	}
}
