using System.Collections.Generic;
using System.Text.RegularExpressions;
using NORRIRA.Domain.Notification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Components.LabelHandling
{
    /// <summary>
    /// The half of <see cref="BaseManager"/> that stood nowhere, written from its callers: the constructor the managers
    /// call with their notification broker, the labels assigned to providers, and the pattern that finds a label's
    /// number (the {0} of Resources.Label_Template).
    /// </summary>
    public abstract partial class BaseManager
    {
        private readonly Dictionary<ProviderCompoundIdentity, LabelItem> _assignedLabels = new Dictionary<ProviderCompoundIdentity, LabelItem>();

        // Guess: the number of a label is the first run of digits in its text (the {0} of the template).
        private static readonly Regex _labelFormatRegex = new Regex(@"\d+");

        protected BaseManager(INotificationBroker notificationBroker)
        {
            this._notificationBroker = notificationBroker;
        }
    }
}
