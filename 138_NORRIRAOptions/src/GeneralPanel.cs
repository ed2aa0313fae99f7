/*
 * Options panel for general settings, bound to itself as its DataContext. The interpolation cache
 * size is copied from OptionSettings on load and written back on save only while no validation
 * errors are counted. The full IP sniff flag is read and written straight through to the resolved
 * DataReductionSettings. TextBoxError keeps the error count, and SaveSettings returns false while
 * any error remains.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Integration.Base;
using NORRIRA.DataReduction.Settings;
using NORRIRA.Core.Trace;
using NORRIRA.Configuration;

namespace NORRIRAOptions 
{
    public partial class GeneralPanel : UserControl, IOptionsPanel, INotifyPropertyChanged
    {
        private int interpolationCacheSize;
        private DataReductionSettings dataReductionSettings;
        /// <summary>
        /// Number of active validation errors: +1 when one is added, -1 when one is removed.
        /// </summary>
        private int errorCount;

        public void LoadSettings()
        {
            InterpolationCacheSize = Settings.OptionSettings.Instance.InterpolationCacheSize;
            this.dataReductionSettings = DomainResolver.Instance.Resolve<DataReductionSettings>();
        }

        public bool SaveSettings()
        {
            // For example, two invalid edits make errorCount 2. Fixing one leaves 1, and saving
            // still fails.
            bool hasError = this.errorCount != 0;

            if (!hasError)
            {
                Settings.OptionSettings.Instance.InterpolationCacheSize = this.InterpolationCacheSize;
            }

            // The data reduction settings are saved even when the cache size was rejected.
            this.dataReductionSettings.Save();
            return !hasError;
        }

        public string PanelName
        {
            get
            {
                return "General";
            }
        }

        public bool EnabledInAllStates
        {
            get
            {
                return false;
            }
        }

        public GeneralPanel()
        {
            this.InitializeComponent();
            this.DataContext = this;
        }

        public int InterpolationCacheSize
        {
            get
            {
                return this.interpolationCacheSize;
            }
            set
            {
                this.interpolationCacheSize = value;
                // Raising the change notification lets the bound text box show values set in code,
                // such as the one copied in LoadSettings.
                this.RaisePropertyChanged("InterpolationCacheSize");
            }
        }

        public bool EnableFullIpSniffOptimizations
        {
            get
            {
                // Before LoadSettings the settings object is null, so the flag reads false and
                // writes are ignored. No change notification is raised for this property.
                return this.dataReductionSettings != null && this.dataReductionSettings.DropAllPacketsFilterEnabled;
            }
            set
            {
                if (this.dataReductionSettings != null)
                {
                    this.dataReductionSettings.DropAllPacketsFilterEnabled = value;
                }
            }
        }

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void TextBoxError(object sender, ValidationErrorEventArgs e)
        {
            // Added increments and every other action decrements, so the count returns to 0 once
            // each error has been cleared.
            this.errorCount += (e.Action == ValidationErrorEventAction.Added) ? 1 : -1;
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
