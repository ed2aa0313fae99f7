using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Route;
using NORRIRA.Domain.Route;
using NORRIRA.Route.Position;
using System.Text.RegularExpressions;
using System.Windows.Input;
using NORRIRAOptions.Settings;
using System.Windows.Interop;

namespace NORRIRAOptions
{
    /// <summary>
    /// Logic for the recording options panel
    /// </summary>
    public partial class RecordingOptions : UserControl,  IOptionsPanel, INotifyPropertyChanged
    {
        #region Private data
        /// <summary>
        /// Property changed event handler
        /// </summary>
        private PropertyChangedEventHandler p;

        /// <summary>
        /// Message threshold
        /// </summary>
        private int messageThreshold;

        /// <summary>
        /// Time threshold
        /// </summary>
        private int timeThreshold;

        /// <summary>
        /// Recordings path
        /// </summary>
        private string recordingPath;

        /// <summary>
        /// Planned route filepath
        /// </summary>
        private string plannedRoutePath;

        /// <summary>
        /// Default buffer length
        /// </summary>
        private const string DefaultBufferLength = "15";

        #endregion //Private data

        #region Initialization

        /// <summary>
        /// Load the settings from storage
        /// </summary>
        public void LoadSettings()
        {
            // Settings are copied into the controls here; the constructor only fills the two paths
            // from FileLocator.
            clearBufferCheckBox.IsChecked = OptionSettings.Instance.ClearHistoryAtStartRecording;
            // If the box was checked, setting it false fires OnQuickLoggingUnchecked, which clears
            // both threshold boxes; they are set again below.
            quickLoggingCheckBox.IsChecked = OptionSettings.Instance.UseQuickLogging;
            
            // With quick logging off, the detail fields show empty and the buffer shows
            // DefaultBufferLength, not the stored values.
            subjectTextBox.Text = OptionSettings.Instance.UseQuickLogging ? OptionSettings.Instance.Subject : string.Empty;
            tagsTextBox.Text = OptionSettings.Instance.UseQuickLogging ? OptionSettings.Instance.Tags : string.Empty;
            descriptionTextBox.Text = OptionSettings.Instance.UseQuickLogging ? OptionSettings.Instance.DescriptionInformation : string.Empty;
            // SelectedValuePath is Content, so the stored string must equal one of the items "1",
            // "5", "10" or "15" to be selected.
            bufferLengthComboBox.SelectedValue = OptionSettings.Instance.UseQuickLogging ? OptionSettings.Instance.BufferLength : DefaultBufferLength;

            // Checking a threshold box fires OnThresholdChecked, which selects the "1" item and
            // replaces the buffer length set above, so the order of these steps matters.
            enableMessageThresholdCheckBox.IsChecked = OptionSettings.Instance.UseMessageThreshold;
            MessageThreshold = OptionSettings.Instance.MessageThreshold;
            
            enableTimeThresholdCheckBox.IsChecked = OptionSettings.Instance.UseTimeThreshold;
            TimeThreshold = OptionSettings.Instance.TimeThreshold;
        }
        
        /// <summary>
        /// Save the settings to storage
        /// </summary>
        public bool SaveSettings()
        {
            // A failing validation rule keeps the binding from writing back, so these properties
            // hold the last values that passed their rules.
            FileLocator.Instance.LogfilesPath = RecordingPath;

            var plannedRoutePath = PlannedRoutePath;
            // An empty route path also empties the domain planned route. A non-empty one relies on
            // WaypointsValidator having already loaded its waypoints.
            if (!string.IsNullOrEmpty(plannedRoutePath))
            {
                FileLocator.Instance.PlannedRoutePath = plannedRoutePath;
            }
            else
            {
                ((NORRIRA.Domain.DomainResolver)NORRIRA.Integration.Base.DomainResolver.Instance).PlannedRoute.Waypoints = Enumerable.Empty<IWaypoint>();
                FileLocator.Instance.PlannedRoutePath = string.Empty;
            }

            //Persist settings
            OptionSettings.Instance.UseQuickLogging = quickLoggingCheckBox.IsChecked.GetValueOrDefault();
            // Quick-logging details are stored only while quick logging is on; otherwise they are
            // blanked, matching what LoadSettings shows.
            OptionSettings.Instance.Subject = quickLoggingCheckBox.IsChecked.GetValueOrDefault() ? subjectTextBox.Text : string.Empty;
            OptionSettings.Instance.Tags = quickLoggingCheckBox.IsChecked.GetValueOrDefault() ? tagsTextBox.Text : string.Empty;
            OptionSettings.Instance.DescriptionInformation = quickLoggingCheckBox.IsChecked.GetValueOrDefault() ? descriptionTextBox.Text : string.Empty;
            // SelectedValue is the chosen item's Content string.
            OptionSettings.Instance.BufferLength = quickLoggingCheckBox.IsChecked.GetValueOrDefault() ? bufferLengthComboBox.SelectedValue.ToString() : DefaultBufferLength;
            
            OptionSettings.Instance.ClearHistoryAtStartRecording = clearBufferCheckBox.IsChecked.GetValueOrDefault();

            OptionSettings.Instance.UseMessageThreshold = enableMessageThresholdCheckBox.IsChecked.GetValueOrDefault();
            // Threshold values are saved even when their box is unchecked; the Use flags decide
            // whether they apply.
            OptionSettings.Instance.MessageThreshold = MessageThreshold;

            OptionSettings.Instance.UseTimeThreshold = enableTimeThresholdCheckBox.IsChecked.GetValueOrDefault();
            OptionSettings.Instance.TimeThreshold = TimeThreshold;

            FileLocator.Instance.Save();
            
            // Always reports success.
            return true;
        }
        #endregion //Initialization
       
        /// <summary>
        /// Constructor
        /// </summary>
        public RecordingOptions()
        {
            this.InitializeComponent();

            // Bindings in the XAML resolve against this control's own properties.
            this.DataContext = this;

            RecordingPath = FileLocator.Instance.LogfilesPath;
            PlannedRoutePath = FileLocator.Instance.PlannedRoutePath;
        }

        /// <summary>
        /// Raised when a property value changes
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Handlers are kept in p, which RaisePropertyChanged invokes.
            add { p += value; }
            remove { p -= value; }
        }

        #region IOptionsPanel

        /// <summary>
        /// Panel name to identifty it in the UI
        /// </summary>
        public string PanelName
        {
            get { return "Recording"; }
        }

        /// <summary>
        /// Recording options are not enabled in all states
        /// </summary>
        public bool EnabledInAllStates
        {
            get { return false; }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Recording path
        /// </summary>
        public string RecordingPath
        {
            get { return recordingPath; }
            set
            {
                // Equal values return early, so bindings are notified only on a real change.
                if (value == recordingPath) return;
                recordingPath = value;
                RaisePropertyChanged("RecordingPath");
            }
        }

        /// <summary>
        /// Planned route file path
        /// </summary>
        public string PlannedRoutePath
        {
            get { return plannedRoutePath; }
            set
            {
                if (value == plannedRoutePath) return;
                plannedRoutePath = value;
                RaisePropertyChanged("PlannedRoutePath");
            }
        }

        /// <summary>
        /// Message threshold
        /// </summary>
        public int MessageThreshold
        {
            get { return messageThreshold; }
            set
            {
                if (value == messageThreshold) return;
                messageThreshold = value;
                RaisePropertyChanged("MessageThreshold");
            }
        }

        /// <summary>
        /// Time threshold
        /// </summary>
        public int TimeThreshold
        {
            get { return timeThreshold; }
            set
            {
                if (value == timeThreshold) return;
                timeThreshold = value;
                RaisePropertyChanged("TimeThreshold");
            }
        }
        #endregion //Public Properties

        #region Utility Methods

        /// <summary>
        /// Method for checking if text is a valid integer
        /// </summary>
        /// <param name="text">text to test</param>
        /// <returns>returns true if integer positive</returns>
        public static bool IsPositiveInteger(string text)
        {
            // True when the text holds no character outside 0-9: "42" is true and "4a" false,
            // while "0" and the empty string are also true.
            Regex regex = new Regex("[^0-9]+");
            return !regex.IsMatch(text);
        }

        #endregion //Utility Methods

        #region Event Handlers

        /// <summary>
        /// Event handler for folder browse button
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        private void OnFolderBrowseButtonClick(object sender, RoutedEventArgs e)
        {
            using (var folderBrowse = new System.Windows.Forms.FolderBrowserDialog())
            {
                // The dialog opens at the current path and is owned by this control's window.
                folderBrowse.SelectedPath = RecordingPath;
                var result = folderBrowse.ShowDialog(this.GetIWin32Window());

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // Setting the text box rather than RecordingPath sends the choice through
                    // FolderExists before it reaches the property.
                    recordingPathTextBox.Text = folderBrowse.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Event handler for planned route browse button
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        private void OnPlannedRouteBrowseButtonClick(object sender, RoutedEventArgs e)
        {   
            using (var fileDialog = new System.Windows.Forms.OpenFileDialog())
            {
                fileDialog.Filter = Properties.Resources.GpxTrpFilter;
                fileDialog.CheckFileExists = true;
                fileDialog.Multiselect = false;
                var result = fileDialog.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // Going through the text box runs FileExists and WaypointsValidator, and the
                    // latter loads the route's waypoints into the domain.
                    plannedRouteTextBox.Text = fileDialog.FileName;
                }
            } 
        }

        /// <summary>
        /// Send raise property changed event
        /// </summary>
        /// <param name="propertyName">property</param>
        private void RaisePropertyChanged(string propertyName)
        {
            // The local copy means p becoming null after the check cannot cause a null invocation.
            var handler = p;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Event handler for controling input, only allow positive integers
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            //No text input that is not a digit
            e.Handled = !IsPositiveInteger(e.Text);
        }

        /// <summary>
        /// Event handler for quick logging element, uncheck any thresholds
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        private void OnQuickLoggingUnchecked(object sender, RoutedEventArgs e)
        {
            //If have is unchecked then have to uncheck tickboxes for thresholds
            enableMessageThresholdCheckBox.IsChecked = false;
            // Each box that was checked fires OnThresholdUnchecked, which returns the buffer to
            // "15" once neither box is checked.
            enableTimeThresholdCheckBox.IsChecked = false;
        }

        /// <summary>
        /// Event handler for any threshold element
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        private void OnThresholdChecked(object sender, RoutedEventArgs e)
        {
            //Should have short buffer if at least one threshold is enabled
            bufferLengthComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Event handler for any threshold elements unchecked
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event arguments</param>
        private void OnThresholdUnchecked(object sender, RoutedEventArgs e)
        {
            //If no threshold is on then back to default
            bool time, messages;
            time = enableMessageThresholdCheckBox.IsChecked.GetValueOrDefault();
            messages = enableTimeThresholdCheckBox.IsChecked.GetValueOrDefault();
            // Indices follow the item order in the XAML: 3 is "15", equal to DefaultBufferLength,
            // and 0 is "1".
            bufferLengthComboBox.SelectedIndex = !(time || messages) ? 3 : 0;
        }
        #endregion //Event Handlers
    }
}
