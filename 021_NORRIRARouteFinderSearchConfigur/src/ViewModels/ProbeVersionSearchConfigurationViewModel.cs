/*
 * Holds major and minor version text typed by the user, keeps the rule's configuration summary in
 * step with it, and adds the pair to the rule as one Version when a search starts. Nothing is
 * parsed unless both parts are non-empty. With either part blank, the summary is empty and the
 * rule gets no version.
 */
namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    using System;
    using System.Globalization;
    using System.Linq.Expressions;
    using System.Text;

    using NORRIRA.RouteFinder.Common;
    using NORRIRA.RouteFinder.Common.SearchRules;

    public class ProbeVersionSearchConfigurationViewModel : SearchConfigurationViewModelBase<ProbeVersionSearchRule>
    {
        private readonly ISearchManager searchManager;

        private string majorVersion;

        private string minorVersion;

        public ProbeVersionSearchConfigurationViewModel(ISearchManager searchManager)
        {
            this.majorVersion = string.Empty;
            this.minorVersion = string.Empty;

            this.searchManager = searchManager;
            this.searchManager.SearchStarted += this.OnSearchStarted;
        }

        public string Major
        {
            get
            {
                return this.majorVersion;
            }

            set
            {
                this.majorVersion = value;
                if (this.Rule != null)
                {
                    // The summary is rebuilt on every change once a Rule exists, before the change
                    // notification goes out.
                    this.Rule.ConfigurationSummary = this.BuildConfigurationSummary();
                }

                this.OnPropertyChanged(() => this.Major);
            }
        }

        public string Minor
        {
            get
            {
                return this.minorVersion;
            }

            set
            {
                this.minorVersion = value;
                if (this.Rule != null)
                {
                    this.Rule.ConfigurationSummary = this.BuildConfigurationSummary();
                }

                this.OnPropertyChanged(() => this.Minor);
            }
        }

        /// <summary>
        /// Example: Major "2" and Minor "5" give the summary "2.5". Non-numeric text makes
        /// int.Parse throw from inside the setter, and a negative part makes the Version
        /// constructor throw.
        /// </summary>
        private string BuildConfigurationSummary()
        {
            StringBuilder configurationSummary = new StringBuilder();

            if (!string.IsNullOrEmpty(this.majorVersion) && !string.IsNullOrEmpty(this.minorVersion))
            {
                int major = int.Parse(this.majorVersion, CultureInfo.CurrentCulture);
                int minor = int.Parse(this.minorVersion, CultureInfo.CurrentCulture);

                configurationSummary.Append(new Version(major, minor));
            }

            return configurationSummary.ToString();
        }

        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {
            // Cleared first, so a blank part leaves the rule with no version instead of the
            // previous search's version.
            this.Rule.ProbeVersions.Clear();

            if (!string.IsNullOrEmpty(this.majorVersion) && !string.IsNullOrEmpty(this.minorVersion))
            {
                // Uses the same parsing as the summary, so the version sent to the rule matches
                // what the summary showed.
                int major = int.Parse(this.majorVersion, CultureInfo.CurrentCulture);
                int minor = int.Parse(this.minorVersion, CultureInfo.CurrentCulture);

                var version = new Version(major, minor);

                this.Rule.ProbeVersions.Add(version);
            }
        }
    }
}
