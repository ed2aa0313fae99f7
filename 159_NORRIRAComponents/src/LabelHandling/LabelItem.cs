using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Components.Properties;

namespace NORRIRA.Components.LabelHandling
{
	/// <summary>
	/// A class that holds a label along with information about which component is assigned to work on it and which recurring identity they're
	/// assigned to.
	/// </summary>
	public class LabelItem
	{
		private string recurringIdentity;
		private Label label;
		private DateTime assignTime;

		public LabelItem(Label label)
		{
			Label = label;
			Identities = new List<ProviderCompoundIdentity>();
		}

		/// <summary>
		/// The route identity that the provider this label is assigned to produces.
		/// </summary>
		public Identity RouteIdentity
		{
			get
			{
				if(Identities.Count > 0)
					return Identities[0].RouteIdentity;
				else
					return Identity.Empty;
			}
		}

		/// <summary>
		/// A list of all the providers that are currently supposed to start work based on this label.
		/// </summary>
		public IList<ProviderCompoundIdentity> Identities
		{
			get;
			private set;
		}

		/// <summary>
		/// The recurring identity found in the label
		/// </summary>
		public string RecurringIdentity
		{
			get { return recurringIdentity; }
			private set { recurringIdentity = value; }
		}

		/// <summary>
		/// The label itself
		/// </summary>
		public Label Label
		{
			get { return label; }
			private set { label = value; }
		}

		/// <summary>
		/// The previous time this label was assigned to a service, or DateTime.MinValue if it has never been assigned
		/// before.
		/// </summary>
		public DateTime PreviousAssignedTime
		{
			get { return assignTime; }
			set { assignTime = value; }
		}

		/// <summary>
		/// Returns whether any service is currently assigned to do work on this label.
		/// </summary>
		public bool IsAssigned { get { return Identities.Count > 0; } }

		/// <summary>
		/// Returns whether the label is currently getting updated or not.
		/// </summary>
		public virtual bool IsActive { get { return false; } }

		/// <summary>
		/// Checks whether this label is currently assigned to the passed in service.
		/// </summary>
		/// <param name="value">The service to check</param>
		/// <returns>True if the label is assigned to the service</returns>
		public bool IsAssignedTo(ProviderCompoundIdentity value)
		{
			if(IsAssigned)
				return Identities.Contains(value);
			else
				return false;
		}

		/// <summary>
		/// Assigns the label to a particular service.
		/// </summary>
		/// <param name="providerIdentity">The service to be assigned to</param>
		/// <param name="recurringIdentity">The recurring identity of the service's data contract</param>
		public void Assign(ProviderCompoundIdentity providerIdentity, string recurringIdentity)
		{
			if(!string.IsNullOrEmpty(recurringIdentity))
			{
				if(!string.IsNullOrEmpty(RecurringIdentity) && RecurringIdentity != recurringIdentity)
					throw new ArgumentException(ComponentStrings.LocalizedMessage, TextCodec.Transform("", 33235));
				this.RecurringIdentity = recurringIdentity;
			}

			Identities.Add(providerIdentity);
		}

		/// <summary>
		/// Disassociates the label from the passed in service.
		/// </summary>
		public void UnAssign(ProviderCompoundIdentity providerIdentity)
		{
			Identities.Remove(providerIdentity);
			if(Identities.Count == 0)
			{
				RecurringIdentity = string.Empty;
			}
		}
	}
}
