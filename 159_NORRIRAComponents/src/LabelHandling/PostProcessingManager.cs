/*
 * Manages a pool of labels handed out to service providers. At construction it loads the plain
 * labels and the statically assigned ones, with their recurring identity and time, from settings.
 * Assignment, release and identity lookups all lock the shared SyncRoot from the base manager.
 * Save writes the current label list back to the settings.
 */
using System.Linq;
using System.Collections.Generic;
using System.Configuration;
using NORRIRA.Components.Settings;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Components.LabelHandling
{
	public class PostProcessingManager : BaseManager, IPostProcessingLabelManager
	{
		public PostProcessingManager(INotificationBroker notificationBroker) : base(notificationBroker)
		{
			Settings = new PostProcessingLabelManagerSettings();
			foreach (string label in Settings.Labels)
				Add(new LabelItem(new Label(label)));
			// Each static entry is registered as a static item and also recorded by recurring
			// identity and time.
			foreach (MostRecentlyUsed mru in Settings.StaticAssigned)
			{
				LabelItem item = new LabelItem(new Label(mru.Label));
				AddStatic(item);
				AddStaticMru(mru.RecurringIdentity, mru.Time, item);
			}
		}

		public PostProcessingLabelManagerSettings Settings { get; protected set; }

		public bool AssignLabel(IServiceProviderInformation provider)
		{
			return AssignLabel(provider, NextAvailableLabel);
		}

		public bool AssignLabel(IServiceProviderInformation provider, Label label)
		{
			return AssignLabel(provider, label, false);
		}

		public bool AssignLabel(IServiceProviderInformation provider, Label label, bool force)
		{
			bool result;
			lock (SyncRoot)
			{
				// Unless forced, a provider already reported as assigned succeeds without change.
				// A label belonging to a static item is refused outright.
				if (!force && CheckAlreadyAssigned(provider.CompoundIdentity, provider.RecurringIdentity))
					result = true;
				else if (GetStaticLabelItem(label) != null)
					result = false;
				else
				{
					// An empty or unknown label falls back to NextAvailableLabel.
					if (label == Label.Empty)
						label = NextAvailableLabel;
					if (!Exists(label))
						label = NextAvailableLabel;
					result = AssignLabel(provider.CompoundIdentity, provider.RecurringIdentity, label, force, true);
					// If the requested label fails and the call is not forced, one retry is made
					// with NextAvailableLabel, passing false for both flags.
					if (!result && !force)
						result = AssignLabel(provider.CompoundIdentity, provider.RecurringIdentity, NextAvailableLabel, false, false);
				}
			}
			return result;
		}

		public Label GetLabel(IServiceProviderInformation provider)
		{
			return GetLabel(provider.CompoundIdentity);
		}

		public void ReleaseLabel(IServiceProviderInformation provider)
		{
			lock (SyncRoot)
				Unassign(provider.CompoundIdentity);
		}

		public IList<ProviderCompoundIdentity> GetProviderIdentities(Label label)
		{
			IList<ProviderCompoundIdentity> result;
			lock (SyncRoot)
			{
				// Pairs each item with each of its identities and keeps those of assigned items
				// whose label equals the argument, so an unassigned label yields an empty list.
				List<ProviderCompoundIdentity> ret = LabelItems.SelectMany(i => i.Identities, (item, id) => new { item, id })
					.Where(b => b.item.Label == label && b.item.IsAssigned)
					.Select(i => i.id)
					.ToList();

				result = ret;
			}
			return result;
		}

		public override void Save()
		{
			lock (SyncRoot)
			{
				// Clearing first makes the saved list match LabelItems rather than adding to the
				// loaded values.
				Settings.Labels.Clear();
				foreach (string label in LabelItems.Select(i => i.Label.Content))
					Settings.Labels.Add(label);
				((SettingsBase)Settings).Save();
			}
		}

		public override void Clear()
		{
			lock (SyncRoot)
			{
				// Settings are saved right after the base clear, while the lock is still held.
				base.Clear();
				((SettingsBase)Settings).Save();
			}
		}
	}
}
