namespace NORRIRA.ServiceModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.ServiceModel.Settings;

    using NORRIRA.Core;
    using NORRIRA.IdentityRepository;

#if !NORRIRA_SQLLITE 
    [Serializable]
#endif
    internal class ServiceExecuterLabelManager : IDisposableImpl, IServiceExecuterLabelManager
    {
        private readonly Dictionary<ServiceIdentity, List<string>> labels;

        private readonly ServiceExecuterLabelSettings settings;

        private static readonly IServiceExecuterLabelManager SingletonInstance;

        public void AddLabels(ServiceIdentity serviceIdentity, params string[] newLabels)
        {
            List<string> serviceIdentityServiceExecuterLabel;
            lock (this.labels)
            {
                if (!this.labels.TryGetValue(serviceIdentity, out serviceIdentityServiceExecuterLabel))
                {
                    serviceIdentityServiceExecuterLabel = new List<string>();
                }

                IEnumerable<string> toAdd = newLabels.Where(label => !string.IsNullOrEmpty(label));

                serviceIdentityServiceExecuterLabel = serviceIdentityServiceExecuterLabel.Union(toAdd).ToList();

                this.labels[serviceIdentity] = serviceIdentityServiceExecuterLabel;
                this.PersistLabels();
            }
        }

        public void ClearLabel(ServiceIdentity serviceIdentity, string label)
        {
            lock (this.labels)
            {
                if (this.labels.ContainsKey(serviceIdentity))
                {
                    this.labels[serviceIdentity].Remove(label);
                    this.PersistLabels();
                }
            }
        }

        public void ClearLabels(ServiceIdentity serviceIdentity)
        {
            lock (this.labels)
            {
                this.labels[serviceIdentity] = new List<string>();
                this.PersistLabels();
            }
        }

        public IEnumerable<string> GetLabels(ServiceIdentity serviceIdentity)
        {
            if (labels != null)
            {
                List<string> serviceLabels;
                lock (this.labels)
                {
                    if (!this.labels.TryGetValue(serviceIdentity, out serviceLabels))
                    {
                        serviceLabels = new List<string>();
                    }

                    return serviceLabels;
                }
            }

            return new List<string>();
        }

        public ServiceExecuterLabelManager()
        {
            this.labels = new Dictionary<ServiceIdentity, List<string>>();
            this.settings = new ServiceExecuterLabelSettings();
            this.labels = this.settings.Labels;
        }

        internal static IServiceExecuterLabelManager Instance
        {
            get
            {
                return SingletonInstance;
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }

            this.PersistLabels();
        }

        private void PersistLabels()
        {
            this.settings.Labels = this.labels;
            this.settings.Save();
        }

        static ServiceExecuterLabelManager()
        {
            SingletonInstance = new ServiceExecuterLabelManager();
        }
    }
}
