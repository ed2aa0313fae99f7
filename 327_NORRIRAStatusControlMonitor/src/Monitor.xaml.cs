/*
 * Hosts a list view of status items and refreshes it every five seconds from a fixed set of
 * indicators, optionally appending each refresh to a text file. The constructor registers each
 * indicator in a dictionary keyed by name, seeds an observable collection with one ItemData per
 * indicator and binds the list to it. On each timer tick the items are looked up by name and their
 * state and description are overwritten in place, so the bound view sees the change. While a
 * writer is open, each updated item is also written out as a comma-separated line. The start and
 * stop menu handlers open and close that writer, and UpdateLoggingButtonState keeps the menu items
 * and the static MonitorNameChanged event in step with it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Timers;
using System.Windows;
using System.Windows.Controls;

namespace NORRIRA.StatusControlMonitor
{
    /// <summary>
    /// Interaction logic for Monitor.xaml
    /// </summary>
    public partial class Monitor : UserControl, IDisposable
    {
         #region Constructor
        public Monitor()
        {
            this.InitializeComponent();
            m_ItemCollection = new ObservableCollection<ItemData>();

            // Indicators are keyed by their Name, and the timer later finds each displayed item's
            // indicator through this key, so an item updates only when its Name equals the key its
            // indicator was registered under.
            this.m_indicators = new Dictionary<string, StatusIndicatorBase>();
            this.AddIndicator(this.m_indicators, new StandardStatusIndicator(new EquipmentConnection()));

            //GPS Position
            this.AddIndicator(this.m_indicators, new StandardStatusIndicator(new GPSPosition()));

            //Service status
            this.AddIndicator(this.m_indicators, new StandardStatusIndicator(new ServiceTesting()));

            //Performance monitoring
            this.AddIndicator(this.m_indicators, new StandardStatusIndicator(new ComputerPerformance()));

            //Track logfile progress
            this.AddIndicator(this.m_indicators, new StandardStatusIndicator(new LogfileProgress()));

            // Rows are added in the order the dictionary enumerates its values, and each row
            // starts with the indicator's first reading.
            foreach (StatusIndicatorBase eachItem in m_indicators.Values)
            {
                m_ItemCollection.Add(eachItem.GetData());
            }

            this.m_listview.ItemsSource = m_ItemCollection;

            //Real time update
            this.m_timer = new System.Timers.Timer();
            this.m_timer.Enabled = true; //Start when the control is created
            this.m_timer.Interval = 5000;
            // Each tick, every 5000 ms, runs OnTimerElapsed; with no synchronizing object set,
            // Elapsed is raised on a thread-pool thread rather than the UI thread.
            this.m_timer.Elapsed += new ElapsedEventHandler(this.OnTimerElapsed);
            this.InitializeComponent();
            // With no writer open yet, this enables Start, disables Stop and announces the plain
            // "Monitor" name to any MonitorNameChanged subscribers.
            this.UpdateLoggingButtonState();
        }
        
        #endregion

        #region Properties

        public ObservableCollection<ItemData> ItemCollection
        {            
            get{return this.m_ItemCollection;}
        }

        /// <summary>
        /// Static, so a handler receives the title changes of every Monitor instance; the sender
        /// identifies which monitor raised it.
        /// </summary>
        public static event EventHandler MonitorNameChanged;
        #endregion

        #region Methods

        #region IDisposable implementation
        public void Dispose()
        {
            this.Dispose(true);
            System.GC.SuppressFinalize (this);
        }
        #endregion

        /// <summary>
        /// Closes any open log writer and detaches and disposes the timer only on the first call
        /// with disposing true; the flag is set even when disposing is false, so a later
        /// Dispose(true) does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.m_disposed && disposing)
            {
                if (m_streamWriter != null)
                {
                    m_streamWriter.Close();
                    m_streamWriter.Dispose();
                }

                // Unhooking before disposal removes this control from the timer's handler list.
                this.m_timer.Elapsed  -= new System.Timers.ElapsedEventHandler(this.OnTimerElapsed);
                this.m_timer.Dispose();
            }
            this.m_disposed = true;
        }
        #endregion
        #region Private Methods
        //Real time update
        private void OnTimerElapsed(Object sender, ElapsedEventArgs e)
        {
            // Items are updated in place rather than replaced: setting State and Description
            // raises PropertyChanged, which is how the bound list view refreshes while the
            // collection itself stays unchanged.
            foreach (ItemData eachItem in m_ItemCollection)
            {
                StatusIndicatorBase indicator;
                if (m_indicators.TryGetValue(eachItem.Name, out indicator))
                {
                    ItemData updatedItem = indicator.GetData();
                    eachItem.State = updatedItem.State;
                    eachItem.Description = updatedItem.Description;

                    // Logging happens only between StartLogging_Click and StopLogging_Click, which
                    // set and clear this writer.
                    if (m_streamWriter != null)
                    {
                        string description = eachItem.Description;
                        description = description.Replace(Environment.NewLine, ""); //Keep each item on 1 line
                        // Each line is time,name,state,description; for example a description
                        // "CPU: 12.00%" plus a newline plus "Memory: 512.00 Mb" is written as
                        // "CPU: 12.00%Memory: 512.00 Mb", so one reading stays on one line.
                        m_streamWriter.WriteLine(String.Format(CultureInfo.CurrentCulture, @"{0},{1},{2},{3}", DateTime.Now.ToString(), eachItem.Name, eachItem.State.ToString(), description));
                    }
                }
            }
        }

        private void AddIndicator(Dictionary<string, StatusIndicatorBase> indicators, StandardStatusIndicator indicator)
        {
            // Dictionary.Add throws ArgumentException if two indicators report the same Name.
            indicators.Add(indicator.Name, indicator);
        }

        private void Image_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {
            //Show an error message
            MessageBox.Show(e.ErrorException.Message);
        }

        private void ExpanderControl_Collapsed(object sender, RoutedEventArgs e)
        {
        }

        private void ExpanderControl_Expanded(object sender, RoutedEventArgs e)
        {
        }

        private void StartLogging_Click(object sender, RoutedEventArgs e)
        {
            // Ignored while a log is already open, so a second click cannot replace the current
            // writer.
            if (m_streamWriter == null)
            {
                // Configure save file dialog box
                Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();
                saveFileDialog.DefaultExt = ".txt";
                saveFileDialog.Filter = "Text File (.txt)|*.txt";
                saveFileDialog.Title = "Provide filename";

                // Show save file dialog box
                Nullable<bool> result = FileDialogHandler(saveFileDialog);

                // Process save file dialog box results 
                if (result.HasValue && result.Value)
                {
                    // The StreamWriter(string) constructor creates the chosen file or overwrites
                    // an existing one.
                    m_streamWriter = new StreamWriter(saveFileDialog.FileName);
                    UpdateLoggingButtonState();
                }
            }
        }

        /// <summary>
        /// Returns true only when the user confirms a file name; false or null leaves logging off.
        /// </summary>
        private static Nullable<bool> FileDialogHandler(Microsoft.Win32.SaveFileDialog saveFile)
        {
            return saveFile.ShowDialog();
        }

        private void StopLogging_Click(object sender, RoutedEventArgs e)
        {
            if (m_streamWriter != null)
            {
                // Flushing before Close makes buffered lines reach the file; setting the field to
                // null stops OnTimerElapsed from writing and lets Start open a new log.
                m_streamWriter.Flush();
                m_streamWriter.Close();
                m_streamWriter = null;
                UpdateLoggingButtonState();
            }
        }

        private void UserControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The list view is sized to fill the control whenever the control resizes.
            this.m_listview.Height = e.NewSize.Height;
            this.m_listview.Width = e.NewSize.Width;
        }

        private void UpdateLoggingButtonState()
        {
            if (m_streamWriter != null)
            {
                m_startLoggingMenuItem.IsEnabled = false;
                m_stopLoggingMenuItem.IsEnabled = true;
                // Raising is skipped when no handler is attached; the new title tells subscribers
                // that logging is on.
                if (MonitorNameChanged != null)
                {
                    MonitorNameChanged(this, new MonitorNameEventArgs("Monitor (Logging ON)"));
                }
            }
            else
            {
                m_startLoggingMenuItem.IsEnabled = true;
                m_stopLoggingMenuItem.IsEnabled = false;
                if (MonitorNameChanged != null)
                {
                    MonitorNameChanged(this, new MonitorNameEventArgs("Monitor"));
                }
            }
        }    
        #endregion

        #region Private Fields
        private ObservableCollection<ItemData> m_ItemCollection;
        private Dictionary<string, StatusIndicatorBase> m_indicators;
        private StreamWriter m_streamWriter;
        private System.Timers.Timer m_timer;        
        private bool m_disposed = false;
        #endregion
    }

    #region Helper Classes
    /// <summary>
    /// One row of the monitor: Name identifies the indicator and is set without notification, while
    /// State and Description raise PropertyChanged on every set, even when the value is unchanged.
    /// </summary>
    public class ItemData : System.ComponentModel.INotifyPropertyChanged
    {
        #region Properties
        public string Name
        {
            get;
            set;
        }

        public string Description
        {
            get
            {
                return m_description;
            }
            set
            {
                m_description = value;
                this.OnPropertyChanged("Description");
            }
        }

        public Status State
        {
            get
            {
                return m_status;
            }
            set
            {
                m_status = value;
                this.OnPropertyChanged("State");
            }
        }       
        #endregion

        #region Member variables
        private string m_description;
        private Status m_status;
        #endregion

        #region INotifyPropertyChanged Members
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
    #endregion
}
