/*
 * Keeps detected equipment descriptors keyed by their DeviceIdentity. Its Add and Remove overloads
 * take the descriptor itself, derive the key from it and return a bool instead of failing on a
 * duplicate or absent key.
 */
namespace NORRIRA.Equipment.Server
{
	#region Using Directives

	using System;
	using System.Collections.Generic;

	using NORRIRA.Equipment.Framework;

	#endregion

	internal class DetectedEquipmentInformationDictionary
		: Dictionary<string, EquipmentDescriptor>
	{
		#region Internal Methods

		/// <summary>
		/// Returns true only when the descriptor was stored; an identity already present returns
		/// false and leaves the earlier descriptor in place. A null descriptor throws
		/// ArgumentNullException.
		/// </summary>
		internal bool Add(EquipmentDescriptor equipmentInformation)
		{
			var result = false;

			if (equipmentInformation == null) throw new ArgumentNullException("equipmentInformation");

			if (!ContainsKey(equipmentInformation.DeviceIdentity))
			{
				try
				{
					Add(equipmentInformation.DeviceIdentity, equipmentInformation);
					result = true;
				}
				catch (ArgumentException)
				{ }
			}

			return result;
		}

		/// <summary>
		/// Removes by the descriptor's DeviceIdentity, so any stored descriptor with the same
		/// identity is removed. An absent identity returns false.
		/// </summary>
		internal bool Remove(EquipmentDescriptor equipmentInformation)
		{
			var result = false;

			if (equipmentInformation == null) throw new ArgumentNullException("equipmentInformation");

			if (ContainsKey(equipmentInformation.DeviceIdentity))
			{
				try
				{
					result = Remove(equipmentInformation.DeviceIdentity);
				}
				catch (ArgumentNullException)
				{ }
			}

			return result;
		}

		internal void RemoveAll()
		{
			Clear();
		}

		#endregion
	}
}
