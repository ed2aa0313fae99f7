/*
 * Provides a serializable settings collection of port records that is meant to hold each port at
 * most once. Add drops an existing entry whose PortName.Content string equals the new one's before
 * appending. The name-based Find and Remove compare PortName with the == operator instead of
 * Content, so they can match differently from Add.
 */
namespace NORRIRA.Equipment.Server
{
	#region Using Directives

	using System;
	using System.Collections.Generic;

	using NORRIRA.Configuration;
	using NORRIRA.Equipment.Server.Properties;

	#endregion

	[Serializable]
	public class PortInformationCollection<T>
		: SettingsCollection<T>
		where T : PortInformation
	{
		/// <summary>
		/// Replaces rather than duplicates. For example, adding a record for a port whose Content
		/// matches an existing record removes the old one, and only the new one remains at the end.
		/// </summary>
		public void Add(T portInformation)
		{
			if (portInformation == null) throw new ArgumentNullException(Resources.PortInformationParamName);

			foreach (var item in this)
			{
				if ( string.Equals(item.PortName.Content , portInformation.PortName.Content))
				{
					this.Remove(item);
					// The loop stops right after the removal, so enumeration does not continue
					// over the changed collection, and at most one earlier match is removed.
					break;
				}
			}
			base.Add(portInformation);
		}


		public  bool Remove(T portInformation)
		{
			if (portInformation == null) throw new ArgumentNullException(Resources.PortInformationParamName);

			return base.Remove(portInformation);
		}

		public bool Remove(NORRIRA.DataModel.PortName portName)
		{
			var result = false;

			if (portName == null) throw new ArgumentNullException(Resources.PortNameParamName);

			var portInformation = Find(portName);
			// An unknown port name returns false without touching the collection.
			if (portInformation == null) return result;

			result = base.Remove(portInformation);
			return result;
		}

		/// <summary>
		/// Returns the first match in enumeration order, or null (default of the reference type T)
		/// when no item matches.
		/// </summary>
		public T Find(NORRIRA.DataModel.PortName portName)
		{
			var result = default(T);
			foreach (var item in this)
			{
				if (portName == item.PortName)
				{
					result = item;
					break;
				}
			}
			return result;
		}

		public PortInformationCollection()
		{

		}
	}
}
