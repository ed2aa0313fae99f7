/*
 * Options panel that maps one flag, OneSecondIntervalEnabled, onto the report interval of a fixed
 * list of LTE information elements. LoadSettings reads each element's default settings set and
 * turns the flag on if any element has a positive ReportIntervalInSeconds. SaveSettings writes 1
 * or 0 into each element's default set and saves its settings. The constructor adds one label per
 * element. When Composer.SettingsManager is null, loading and saving skip every element.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.SettingsModel;

namespace NORRIRAOptions
{
    /// <summary>
    /// Interaction logic for LTEOptions.xaml
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class LteOptions : IOptionsPanel, INotifyPropertyChanged
    {
        /// <summary>
        /// This list drives the labels, the load and the save, so an element added here takes part
        /// in all three.
        /// </summary>
        private static readonly List<InformationElementIdentity> OneSecondIntervalComposers =
            new List<InformationElementIdentity>
                {
                    InformationElementIdentity.LteCoreLayerRsrq, InformationElementIdentity.LteCoreLayerRsrpRssi, InformationElementIdentity.LteCoreLayerSinr, InformationElementIdentity.LteCoreLayerCinr, InformationElementIdentity.LteCoreLayerQPsk, InformationElementIdentity.LteCoreLayerQam
                };

        /// <summary>
        /// Each element ORs into the flag, so intervals 0, 0, 1, 0, 0, 0 give true; the flag is
        /// never reset here, so a true from an earlier load stays.
        /// </summary>
        public void LoadSettings()
        {
            foreach (InformationElementIdentity ie in OneSecondIntervalComposers)
            {
                LoadSettings(ie);
            }
        }

        public bool SaveSettings()
        {
            foreach (InformationElementIdentity ie in OneSecondIntervalComposers)
            {
                SaveSettings(ie);
            }
            // The per-element save reports nothing and skips elements silently, so this always
            // succeeds.
            return true; //No way to fail
        }

        public string PanelName
        {
            get { return "LTE Options"; }
        }

        public bool EnabledInAllStates
        {
            get { return true; }
        }

        public LteOptions()
        {
            InitializeComponent();
            // Lets the XAML bind to OneSecondIntervalEnabled on this panel.
            DataContext = this;

            foreach (InformationElementIdentity ie in OneSecondIntervalComposers)
            {
                InformationElementLabels.Children.Add(
                    new Label { Content = ie.Name(), Margin = new Thickness(50, 0, 0, 0) });
            }
        }

        private bool oneSecondIntervalEnabled;
        public bool OneSecondIntervalEnabled
        {
            get { return oneSecondIntervalEnabled; }
            set
            {
                oneSecondIntervalEnabled = value;
                RaisePropertyChanged("OneSecondIntervalEnabled");
            }
        }

        #region Implementation of INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private void LoadSettings(InformationElementIdentity identity)
        {
            if (Composer.SettingsManager == null)
            {
                return;
            }

            IComposerSettingsSet baseCmp = Composer.SettingsManager.GetDefaultSettingsSet(identity);

            // Elements whose default set is not the interval type leave the flag unchanged.
            var lteComposerSettings = baseCmp as BaseReportIntervalInSecondsComposerSettingsParameters;

            if (lteComposerSettings == null)
            {
                return;
            }

            OneSecondIntervalEnabled |= lteComposerSettings.ReportIntervalInSeconds > 0;
        }

        private void SaveSettings(InformationElementIdentity identity)
        {
            if (Composer.SettingsManager == null)
            {
                return;
            }

            // Settings of any other type are skipped without saving.
            var sm =
                Composer.SettingsManager.GetSettings(identity) as
                BaseComposerSettings<BaseReportIntervalInSecondsComposerSettingsParameters>;

            if (sm == null)
                return;

            IComposerSettingsSet defaultlteSettingsSet;

            // Saving looks the set up by DefaultSettingsSetIdentity, rather than through
            // GetDefaultSettingsSet as loading does.
            if (sm.TryGetSet(identity.DefaultSettingsSetIdentity(), out defaultlteSettingsSet))
            {
                var newlteSettingsSet = defaultlteSettingsSet as BaseReportIntervalInSecondsComposerSettingsParameters;
                if (newlteSettingsSet != null)
                {
                    // An interval such as 5 read at load becomes 1 when saved with the flag on.
                    newlteSettingsSet.ReportIntervalInSeconds = OneSecondIntervalEnabled ? 1 : 0;

                    sm.AddOrUpdateParameterSet(newlteSettingsSet);
                }
            }

            // Save runs even when no default set was found.
            sm.Save();
        }
    }
}
