using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Globalization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;

namespace NORRIRA.ServiceControl.Designer
{
    // Names the activities dropped on the designer: each gets a name that no other activity of the workflow has.
    internal class IdentifierCreationServiceImpl : IIdentifierCreationService
    {
        private readonly IServiceProvider serviceProvider;

        public IdentifierCreationServiceImpl(IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
        }

        public void EnsureUniqueIdentifiers(CompositeActivity parentActivity, ICollection childActivities)
        {
            var names = new HashSet<string>(StringComparer.Ordinal);
            foreach (Activity activity in GetAllActivities(GetRoot(parentActivity)))
            {
                names.Add(activity.Name);
            }

            foreach (Activity child in childActivities)
            {
                foreach (Activity activity in GetAllActivities(child))
                {
                    string baseName = activity.GetType().Name;
                    if (!string.IsNullOrEmpty(activity.Name) && !names.Contains(activity.Name))
                    {
                        names.Add(activity.Name);
                        continue;
                    }

                    int index = 1;
                    string name;
                    do
                    {
                        name = string.Format(CultureInfo.InvariantCulture, "{0}{1}", char.ToLowerInvariant(baseName[0]) + baseName.Substring(1), index++);
                    }
                    while (names.Contains(name));

                    activity.Name = name;
                    names.Add(name);
                }
            }
        }

        public void ValidateIdentifier(Activity activity, string identifier)
        {
            if (string.IsNullOrEmpty(identifier) || !(char.IsLetter(identifier[0]) || identifier[0] == '_'))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "'{0}' is not a valid identifier.", identifier));
            }

            foreach (char c in identifier)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                {
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "'{0}' is not a valid identifier.", identifier));
                }
            }

            foreach (Activity other in GetAllActivities(GetRoot(activity)))
            {
                if (other != activity && string.Equals(other.Name, identifier, StringComparison.Ordinal))
                {
                    throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "An activity named '{0}' already exists.", identifier));
                }
            }
        }

        private Activity GetRoot(Activity activity)
        {
            var host = serviceProvider.GetService(typeof(IDesignerHost)) as IDesignerHost;
            var root = host != null ? host.RootComponent as Activity : null;
            if (root != null)
            {
                return root;
            }

            while (activity != null && activity.Parent != null)
            {
                activity = activity.Parent;
            }
            return activity;
        }

        private static IEnumerable<Activity> GetAllActivities(Activity activity)
        {
            if (activity == null)
            {
                yield break;
            }

            yield return activity;
            var composite = activity as CompositeActivity;
            if (composite != null)
            {
                foreach (Activity child in composite.Activities)
                {
                    foreach (Activity nested in GetAllActivities(child))
                    {
                        yield return nested;
                    }
                }
            }
        }
    }
}
