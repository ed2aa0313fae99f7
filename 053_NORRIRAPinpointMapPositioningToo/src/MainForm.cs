/*
 * Lets the user open a map archive, fill in and check its latitude, longitude, width and
 * direction, and then position the archive on a background worker. Opening a file unzips it
 * through DataHelper, reads position data, waypoints and the map image, and fills the four text
 * boxes from the archive or from settings entries matched by the image's hash. Each text box
 * stores its own validity as a bool in its Tag, and ValidateAll enables Start only when all four
 * are true. Start writes the values into PosToolSettings, and the worker's completion handler
 * optionally converts the output JPEGs to TIFF and saves the settings.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NORRIRA.PinpointMap.Framework;

namespace NORRIRA.PinpointMap.PositioningTool
{
    using System.Collections.ObjectModel;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Route drawn over the preview; set when an archive is opened and left null before that,
        /// in which case the Paint handler draws nothing.
        /// </summary>
        private ReadOnlyCollection<Waypoint> m_waypoints;

        /// <summary>
        /// One worker is kept for the form's lifetime and reused for every run; its handlers are
        /// wired once in the constructor.
        /// </summary>
        private BackgroundWorker m_backgroundWorker = new BackgroundWorker();

        public MainForm()
        {
            InitializeComponent();

            // All visible text comes from the resource file, replacing the placeholder texts set
            // in the designer.
            Text                      = Properties.Resources.ToolName;

            m_enterMapDataGroupBox.Text    = Properties.Resources.EnterMapDataGroup;
            m_latitudeLabel.Text           = Properties.Resources.Latitude;
            m_longitudeLabel.Text          = Properties.Resources.Longitude;
            m_widthLabel.Text              = Properties.Resources.Width;
            m_directionLabel.Text          = Properties.Resources.Direction;

            m_invalidParameterToolTip.ToolTipTitle = Properties.Resources.ToolTipTitle;

            // A separate plain tooltip shows help for both each label and its text box, while
            // m_invalidParameterToolTip is kept for error balloons.
            ToolTip toolTip = new ToolTip();
            toolTip.SetToolTip(m_latitudeLabel, Properties.Resources.ToolTipLatitude);
            toolTip.SetToolTip(m_longitudeLabel, Properties.Resources.ToolTipLongitude);
            toolTip.SetToolTip(m_widthLabel, Properties.Resources.ToolTipWidth);
            toolTip.SetToolTip(m_directionLabel, Properties.Resources.ToolTipDirection);
            toolTip.SetToolTip(m_latitudeTextBox, Properties.Resources.ToolTipLatitude);
            toolTip.SetToolTip(m_longitudeTextBox, Properties.Resources.ToolTipLongitude);
            toolTip.SetToolTip(m_widthTextBox, Properties.Resources.ToolTipWidth);
            toolTip.SetToolTip(m_directionTextBox, Properties.Resources.ToolTipDirection);

            // Progress and cancellation must be switched on here, or ReportProgress and
            // CancelAsync on this worker throw InvalidOperationException.
            m_backgroundWorker.DoWork                   += _backgroundWorker_DoWork;
            m_backgroundWorker.ProgressChanged          += _backgroundWorker_ProgressChanged;
            m_backgroundWorker.RunWorkerCompleted       += _backgroundWorker_RunWorkerCompleted;
            m_backgroundWorker.WorkerReportsProgress    = true;
            m_backgroundWorker.WorkerSupportsCancellation = true;

            m_toolStripOpenFileButton.ToolTipText  = Properties.Resources.Open;
            m_toolStripStartButton.ToolTipText     = Properties.Resources.Start;
            m_toolStripCancelButton.ToolTipText    = Properties.Resources.Cancel;
            m_toolStripPropertiesButton.ToolTipText = Properties.Resources.Properties;

            // Start stays disabled until a file is open and ValidateAll finds all four Tags true.
            m_toolStripStartButton.Enabled = false;
            PosToolSettings                = new Settings.PositioningToolSettings();
        }

        /// <summary>
        /// Entry for the currently open map; replaced on every open, and on Start it may be swapped
        /// for the matching entry already held in PosToolSettings.MapProperties.
        /// </summary>
        public MapPropertyEntry MapPropertyEntry
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the per-map entries keyed by hash plus the output folder, unzip and convert
        /// options; written to storage only after a successful run.
        /// </summary>
        public Settings.PositioningToolSettings PosToolSettings
        {
            get;
            set;
        }
        
        public PropertyForm PropertyForm
        {
            get;
            set;
        }

        /// <summary>
        /// Folder returned by DataHelper.UnzipFile; the metadata lookups read from it and the
        /// worker receives it as well.
        /// </summary>
        public string UnzipDirectory
        {
            get;
            set;
        }

        /// <summary>
        /// Runs off the UI thread, so it reads only the dialog's file name, the settings and its
        /// argument, which is the MapPropertyEntry passed from the Start handler.
        /// </summary>
        private void _backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;

                if (worker != null)
                {
                    // The worker and the event args are handed on too, letting the archive routine
                    // reach them; any exception other than FileLoadException ends up in e.Error
                    // for the completion handler.
                    DataAccess.PositionSamplesArchive(m_openFileDialog.FileName, 
                                                                 (MapPositionData)e.Argument, 
                                                                 UnzipDirectory, 
                                                                 PosToolSettings.OutputFolderPath.ToString(), 
                                                                 PosToolSettings.UnzipArchive,
                                                                 PosToolSettings.ConvertImage, 
                                                                 worker, e);
                }
            }
            catch (FileLoadException ex)
            {
                // A FileLoadException is not rethrown, so the run counts as finished without an
                // error and its message is kept in e.Result.
                e.Result = ex.Message;
            }
        }

        private void _backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises this on the UI thread, so the progress bar can be set
            // directly; the percentage must lie within the bar's range, 0 to 100 by default.
            m_toolStripProgressBar.Value = e.ProgressPercentage;    
        }

        private void _backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // An error shows only the message box; the toolbar and text boxes keep the state
                // they had while running.
                MessageBox.Show(e.Error.Message, 
                                Properties.Resources.ExceptionHeader, 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Warning, 
                                MessageBoxDefaultButton.Button1, 
                                0);
            }
            else if (e.Cancelled)
            {
                // On cancel the buttons and text boxes were already re-enabled by the cancel
                // button handler, so only the label changes.
                m_toolStripProgressLabel.Text = Properties.Resources.ToolStripProgressLabelCancel;
            }
            else
            {
                if (PosToolSettings.ConvertImage)
                {
                    // The output subfolder is named after the archive file without its extension,
                    // e.g. "area.zip" is read from OutputFolderPath\area.
                    string mapDirectory = Path.GetFileNameWithoutExtension(m_openFileDialog.FileName);
                    string[] mapFiles = Directory.GetFiles(PosToolSettings.OutputFolderPath + Path.DirectorySeparatorChar + mapDirectory, "*.jpg");

                    foreach (string map in mapFiles)
                    {
                        // The using block disposes each bitmap after saving, so the source JPEG is
                        // not left locked; the TIFF is written beside it with the same base name.
                        using (Bitmap bitmap = (Bitmap)Image.FromFile(map))
                        {
                            bitmap.Save(Path.ChangeExtension(map, "tif"), System.Drawing.Imaging.ImageFormat.Tiff);
                        }
                    }
                }

                // Settings are saved only here, so entries added or changed by Start are stored
                // only once a run completes without error or cancellation.
                SavePositioningToolSettings();
                m_toolStripProgressLabel.Text   = Properties.Resources.ToolStripProgressLabelComplete;
                m_toolStripOpenFileButton.Enabled   = true;
                m_toolStripPropertiesButton.Enabled = true;
                m_toolStripStartButton.Enabled      = true;
                EnableControls();
                m_toolStripCancelButton.Enabled     = false;
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is never blocked; the handler only cleans up the temporary unzip folder.
            e.Cancel = false;

            string tempPath      = Path.GetTempPath();
            string destDirectory = tempPath + "Unziped";

            DirectoryInfo dirInfo = new DirectoryInfo(destDirectory);

            if (dirInfo.Exists)
            {
                // The preview bitmap may have been loaded from a file inside the temp folder, so
                // it is disposed first to free that file before deleting.
                Image previewImageTempHolder = m_previewPicturebox.Image;

                if (previewImageTempHolder != null)
                    previewImageTempHolder.Dispose();

                try
                {
                    // Recursive delete; an IOException, such as a file still in use, is ignored so
                    // the form still closes.
                    dirInfo.Delete(true);
                }
                catch (IOException)
                { }
            }
        }

        /// <summary>
        /// An empty box marks itself invalid and disables Start at once; any other text is checked
        /// against 0 to 360 inclusive and then all four flags are recombined.
        /// </summary>
        private void m_directionTextBox_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(m_directionTextBox.Text))
            {
                m_toolStripStartButton.Enabled    = false;
                m_directionTextBox.Tag         = false;
            }
            else if (!string.IsNullOrEmpty(m_directionTextBox.Text))
            {
                ValidateTextBox(m_directionTextBox, 
                                m_directionTextBox.Text, 
                                0, 
                                360);
                ValidateAll();
            }
        }

        private void m_directionTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(m_directionTextBox.Text))
            {
                // A minus sign is refused up front with the direction message, before the range
                // check.
                if (m_directionTextBox.Text.Contains('-'))
                {
                    ShowInvalidParameterToolTip(Properties.Resources.ErrorMessageDirection, m_directionTextBox);
                    // Cancelling the Validating event keeps focus in the box until the value is
                    // corrected or cleared; an empty box is never held.
                    e.Cancel = true;
                }
                else if (!ValidateTextBox(m_directionTextBox, 
                                          m_directionTextBox.Text, 
                                          0, 
                                          360))
                {
                    ShowInvalidParameterToolTip(Properties.Resources.ErrorMessageDirection, 
                                                m_directionTextBox);
                    e.Cancel = true;
                }
                else
                {
                    m_invalidParameterToolTip.Hide(m_directionTextBox);
                }
            }
        }

        /// <summary>
        /// Latitude text goes through ConvertToDecimal first, so both plain decimal degrees and the
        /// fixed-length dotted form accepted there are valid, within -90 to 90 inclusive.
        /// </summary>
        private void m_latitudeTextBox_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(m_latitudeTextBox.Text))
            {
                m_toolStripStartButton.Enabled = false;
                m_latitudeTextBox.Tag          = false;
            }
            else if (!string.IsNullOrEmpty(m_latitudeTextBox.Text))
            {
                ValidateTextBox(m_latitudeTextBox,
                                ConvertToDecimal(m_latitudeTextBox.Text),
                                -90, 
                                90);
                ValidateAll();
            }
        }

        private void m_latitudeTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(m_latitudeTextBox.Text))
            {
                if (!ValidateTextBox(m_latitudeTextBox, 
                                     ConvertToDecimal(m_latitudeTextBox.Text), 
                                     -90, 
                                     90))
                {
                    // The shared error text is filled with the range bounds, formatted for the
                    // current culture.
                    ShowInvalidParameterToolTip(string.Format(System.Globalization.CultureInfo.CurrentCulture, 
                                                               Properties.Resources.ErrorMessageInvalidParameter, 
                                                               -90, 
                                                               90), 
                                                m_latitudeTextBox);
                    e.Cancel = true;
                }
                else
                {
                    m_invalidParameterToolTip.Hide(m_latitudeTextBox);
                }
            }
        }

        /// <summary>
        /// Same flow as latitude, with the bounds widened to -180 to 180 inclusive.
        /// </summary>
        private void m_longitudeTextBox_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(m_longitudeTextBox.Text))
            {
                m_toolStripStartButton.Enabled = false;
                m_longitudeTextBox.Tag         = false;
            }
            else if (!string.IsNullOrEmpty(m_longitudeTextBox.Text))
            {
                ValidateTextBox(m_longitudeTextBox,
                                ConvertToDecimal(m_longitudeTextBox.Text),
                                -180, 
                                180);
                ValidateAll();
            }
        }

        private void m_longitudeTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(m_longitudeTextBox.Text))
            {
                if (!ValidateTextBox(m_longitudeTextBox, 
                                     ConvertToDecimal(m_longitudeTextBox.Text), 
                                     -180, 
                                     180))
                {
                    ShowInvalidParameterToolTip(string.Format(System.Globalization.CultureInfo.CurrentCulture, 
                                                               Properties.Resources.ErrorMessageInvalidParameter, 
                                                               -180, 
                                                               180), 
                                                m_longitudeTextBox);
                    e.Cancel = true;
                }
                else
                {
                    m_invalidParameterToolTip.Hide(m_longitudeTextBox);
                }
            }
        }

        /// <summary>
        /// Draws the waypoint route as connected line segments over the zoomed image, scaling each
        /// point from image size to displayed size and shifting it by the letterbox margin.
        /// </summary>
        private void m_previewPicturebox_Paint(object sender, PaintEventArgs e)
        {
            if (m_previewPicturebox.Visible && m_waypoints != null)
            {
                Graphics graphics = e.Graphics;
                Pen waypointPen   = new Pen(Brushes.LightGreen, 5);

                float  pictureBoxResizeFactor = 0;
                int    pictureBoxOffsetX      = 0;
                int    pictureBoxOffsetY      = 0;

                // Calculate the resize factor
                double imageAspectRatio       = (double)m_previewPicturebox.PreferredSize.Width / m_previewPicturebox.PreferredSize.Height;

                // Displayed height of the image if it fills the box width, and displayed width if
                // it fills the box height; in the 800x600 example in a 271x214 box these are 203
                // and 285.
                int    extrapolatedWidth      = (int)(m_previewPicturebox.Width / imageAspectRatio);
                int    extrapolatedHeight     = (int)(imageAspectRatio * m_previewPicturebox.Height);

                // Bars above and below: 203 < 214, so the offset is (214 - 203) / 2 = 5 and the
                // factor is 800 / 271, about 2.95.
                if (extrapolatedWidth < m_previewPicturebox.Height)
                {
                    pictureBoxOffsetY = (m_previewPicturebox.Height - extrapolatedWidth) / 2;
                    pictureBoxResizeFactor = (float)m_previewPicturebox.PreferredSize.Width / m_previewPicturebox.Width;
                }
                else if (extrapolatedHeight < m_previewPicturebox.Width)
                {
                    pictureBoxOffsetX = (m_previewPicturebox.Width - extrapolatedHeight) / 2;
                    pictureBoxResizeFactor = (float)m_previewPicturebox.PreferredSize.Height / m_previewPicturebox.Height;
                }

                // With n waypoints this draws n - 1 segments; zero or one waypoint draws nothing.
                for (int i = 0; i < m_waypoints.Count - 1; i++)  // draw lines from point to point
                {
                    PointF point1 = (PointF)m_waypoints[i].Coordinate;
                    PointF point2 = (PointF)m_waypoints[i + 1].Coordinate;

                    // Dividing by the factor maps image coordinates to box coordinates; in the
                    // example a point at (400, 300) becomes about (135.5, 101.6), then (135.5,
                    // 106.6) after the vertical offset.
                    point1.X = point1.X / pictureBoxResizeFactor;
                    point1.Y = point1.Y / pictureBoxResizeFactor;

                    point2.X = point2.X / pictureBoxResizeFactor;
                    point2.Y = point2.Y / pictureBoxResizeFactor;

                    point1.X = point1.X + pictureBoxOffsetX;
                    point2.X = point2.X + pictureBoxOffsetX;
                    point1.Y = point1.Y + pictureBoxOffsetY;
                    point2.Y = point2.Y + pictureBoxOffsetY;

                    graphics.DrawLine(waypointPen, point1, point2);
                }
            }
        }

        private void m_toolStripButtonProperties_Click(object sender, EventArgs e)
        {
            // A new dialog is built each time over the same settings object, so changes made in it
            // apply to the live settings.
            PropertyForm = new PropertyForm(PosToolSettings);
            PropertyForm.ShowDialog();
        }

        /// <summary>
        /// Controls are re-enabled at once; CancelAsync only requests cancellation, and the
        /// completion handler later reports it.
        /// </summary>
        private void m_toolStripCancelButton_Click(object sender, EventArgs e)
        {
            m_toolStripStartButton.Enabled      = true;
            m_toolStripOpenFileButton.Enabled   = true;
            m_toolStripPropertiesButton.Enabled = true;
            m_latitudeTextBox.Enabled           = true;
            m_longitudeTextBox.Enabled          = true;
            m_widthTextBox.Enabled              = true;
            m_directionTextBox.Enabled          = true;
            m_toolStripCancelButton.Enabled     = false;

            m_backgroundWorker.CancelAsync();
        }

        private void m_toolStripOpenFileButton_Click(object sender, EventArgs e)
        {
            // Reading the file goes unzip, position data, waypoints, map image path and hash; each
            // step that fails clears and disables the inputs, shows a warning and returns.
            m_openFileDialog.Filter = Properties.Resources.OpenFileFilter;

            if (m_openFileDialog.ShowDialog() == DialogResult.OK)
            {
                m_toolStripStatusLabel.Text    = m_openFileDialog.SafeFileName;
                m_toolStripStatusLabel.Visible = true;
                m_toolStripProgressBar.Visible = true;
                m_toolStripProgressLabel.Text = string.Empty;
                m_toolStripProgressBar.Value = 0;
                
                // Dispose image holder to stop locking the image file.
                Image previewImageTempHolder = m_previewPicturebox.Image;
                if (previewImageTempHolder != null)
                    previewImageTempHolder.Dispose();

                // SafeFileName carries only the name and extension, without the folder.
                string TimeStamp = m_openFileDialog.SafeFileName;

                FileInfo fileInfo = new FileInfo(TimeStamp);

                // Get file extension
                string extension = fileInfo.Extension;

                char[] charArray = extension.ToCharArray();

                // TrimEnd removes the trailing run of any characters found in the extension, e.g.
                // "area.zip" with ".zip" gives "area".
                string MapName = TimeStamp.TrimEnd(charArray);

                try
                {
                    UnzipDirectory = DataHelper.UnzipFile(m_openFileDialog.FileName, MapName);
                }
                catch (InvalidDataException)
                {
                    // DisableControls clears the boxes, so their TextChanged handlers reset every
                    // Tag to false and Start stays disabled.
                    DisableControls();
             
                    MessageBox.Show(Properties.Resources.UnZipException, 
                                    Properties.Resources.ExceptionHeader, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning, 
                                    MessageBoxDefaultButton.Button1, 
                                    0);
                    
                    return;
                }

                MapPositionData mapPositionData = null;
                try
                {
                    mapPositionData = DataHelper.GetMapPositionData(UnzipDirectory);
                }
                catch (FileNotFoundException)
                {
                    DisableControls();
                    MessageBox.Show(Properties.Resources.MapPositionException,
                                    Properties.Resources.ExceptionHeader, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning, 
                                    MessageBoxDefaultButton.Button1, 
                                    0);
                    return;
                }
                catch (System.Xml.XmlException)
                {
                    DisableControls();
                    MessageBox.Show(Properties.Resources.XmlException,
                                    Properties.Resources.ExceptionHeader, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning, 
                                    MessageBoxDefaultButton.Button1, 
                                    0);
                    return;
                }

                try
                {
                    m_waypoints = DataHelper.GetWaypoints(UnzipDirectory);
                }
                catch (FileNotFoundException)
                {
                    DisableControls();
                    MessageBox.Show(Properties.Resources.WaypointException,
                                    Properties.Resources.ExceptionHeader, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning, 
                                    MessageBoxDefaultButton.Button1, 
                                    0);
                    return;
                }
                catch(System.Xml.XmlException)
                {
                    DisableControls();
                    MessageBox.Show(Properties.Resources.XmlException,
                                    Properties.Resources.ExceptionHeader, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning, 
                                    MessageBoxDefaultButton.Button1, 
                                    0);
                    return;
                }

                string mapDirectory = string.Empty;

                try
                {
                    // Despite the name, the value must name an existing file: it is checked with
                    // File.Exists, hashed and loaded as a bitmap.
                    mapDirectory = DataHelper.GetMapDirectory(UnzipDirectory);
                }
                catch (FileNotFoundException)
                {
                    DisableControls();
                    MessageBox.Show(Properties.Resources.GetMapDirectoryException,
                                    Properties.Resources.ExceptionHeader, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning, 
                                    MessageBoxDefaultButton.Button1, 
                                    0);
                    return;
                }

                if (string.IsNullOrEmpty(mapDirectory) || !File.Exists(mapDirectory))
                {
                    DisableControls();
                    MessageBox.Show(Properties.Resources.Exception, 
                                    Properties.Resources.ExceptionHeader, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning, 
                                    MessageBoxDefaultButton.Button1, 
                                    0);
                    return;
                }

                // The hash links this image to its entry in PosToolSettings.MapProperties across
                // sessions.
                string hashCode = GetHash(mapDirectory);
                    
                // Position data found in the archive wins over stored settings; otherwise the
                // stored entry for this hash is used, or a new empty one.
                if (mapPositionData != null && mapPositionData.PositionDataExists)
                {
                    MapPropertyEntry = new MapPropertyEntry();

                    MapPropertyEntry.Direction = mapPositionData.Direction;
                    MapPropertyEntry.Hash      = hashCode;

                    MapPropertyEntry.FriendlyLatitude = mapPositionData.FriendlyLatitude;
                    MapPropertyEntry.FriendlyLongitude = mapPositionData.FriendlyLongitude;
                    MapPropertyEntry.Width = mapPositionData.Width;

                    MapPropertyEntry.PositionDataExists = mapPositionData.PositionDataExists;

                    // Setting the box texts fires each TextChanged handler, which validates the
                    // value and sets its Tag even while the boxes are still disabled.
                    DisplayMapPositionData(MapPropertyEntry);
                    ShowImage(mapDirectory);
                }
                else
                {
                    MapPropertyEntry = GetMapPositionDataFromSettings(hashCode);
                    DisplayMapPositionData(MapPropertyEntry);
                    ShowImage(mapDirectory);
                }

                EnableControls();
                // Re-evaluates Start from the Tags just set, so a file with full valid data
                // enables Start right away.
                ValidateAll();
            }
        }

        private void m_toolStripStartButton_Click(object sender, EventArgs e)
        {
            m_toolStripProgressBar.Value    = 0;
            m_toolStripStartButton.Enabled      = false;
            m_toolStripOpenFileButton.Enabled   = false;
            m_toolStripPropertiesButton.Enabled = false;
            m_latitudeTextBox.Enabled           = false;
            m_longitudeTextBox.Enabled          = false;
            m_widthTextBox.Enabled              = false;
            m_directionTextBox.Enabled          = false;
            m_toolStripProgressLabel.Text       = Properties.Resources.ToolStripProgressLabel;

            bool updateMapPositionDetail = true;

            // An existing entry with the same hash is updated in place and becomes
            // MapPropertyEntry, so no duplicate entry per hash is added.
            foreach (MapPropertyEntry item in PosToolSettings.MapProperties)
            {
                if (item.Hash == MapPropertyEntry.Hash)
                {
                    item.Direction = Convert.ToDouble(m_directionTextBox.Text, System.Globalization.CultureInfo.CurrentCulture);
                    item.Hash      = MapPropertyEntry.Hash;

                    // Latitude and longitude are stored as decimal degrees after ConvertToDecimal,
                    // while the Friendly fields keep the text as typed.
                    item.Latitude  = Convert.ToDouble(ConvertToDecimal(m_latitudeTextBox.Text), System.Globalization.CultureInfo.CurrentCulture);
                    item.Longitude = Convert.ToDouble(ConvertToDecimal(m_longitudeTextBox.Text), System.Globalization.CultureInfo.CurrentCulture);

                    item.FriendlyLatitude  = m_latitudeTextBox.Text;
                    item.FriendlyLongitude = m_longitudeTextBox.Text;

                    item.Width = Convert.ToDouble(m_widthTextBox.Text, System.Globalization.CultureInfo.CurrentCulture);

                    item.PositionDataExists = true;

                    MapPropertyEntry = item;
                    updateMapPositionDetail = false;
                    break;
                }
            }

            // No match by hash: the current entry is filled from the boxes and appended to the
            // settings list.
            if (updateMapPositionDetail)
            {
                MapPropertyEntry.Direction = Convert.ToDouble(m_directionTextBox.Text, System.Globalization.CultureInfo.CurrentCulture);
                MapPropertyEntry.Hash      = MapPropertyEntry.Hash;
                
                MapPropertyEntry.Latitude  = Convert.ToDouble(ConvertToDecimal(m_latitudeTextBox.Text), System.Globalization.CultureInfo.CurrentCulture);
                MapPropertyEntry.Longitude = Convert.ToDouble(ConvertToDecimal(m_longitudeTextBox.Text), System.Globalization.CultureInfo.CurrentCulture);

                MapPropertyEntry.FriendlyLatitude  = m_latitudeTextBox.Text;
                MapPropertyEntry.FriendlyLongitude = m_longitudeTextBox.Text;

                MapPropertyEntry.Width = Convert.ToDouble(m_widthTextBox.Text, System.Globalization.CultureInfo.CurrentCulture);

                MapPropertyEntry.PositionDataExists = true;

                PosToolSettings.MapProperties.Add(MapPropertyEntry);
            }

            m_toolStripCancelButton.Enabled = true;
            
            // A new run starts only when the worker is idle; the argument is read in DoWork as
            // MapPositionData.
            if (!m_backgroundWorker.IsBusy)
            {
                m_backgroundWorker.RunWorkerAsync(MapPropertyEntry);
            }
        }

        /// <summary>
        /// Width must be a number strictly above 0; ValidateTextBox ignores the upper bound for
        /// this box.
        /// </summary>
        private void m_widthTextBox_TextChanged(object sender, EventArgs e)
        {        
            if (string.IsNullOrEmpty(m_widthTextBox.Text))
            {
                m_toolStripStartButton.Enabled    = false;
                m_widthTextBox.Tag         = false;
            }
            else if (!string.IsNullOrEmpty(m_widthTextBox.Text))
            {
                ValidateTextBox(m_widthTextBox, 
                                m_widthTextBox.Text, 
                                0, 
                                int.MaxValue);
                ValidateAll();
            }
        }

        private void m_widthTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(m_widthTextBox.Text))
            {
                // A minus sign gets the width message directly; "0" or other numbers not above
                // zero fail in ValidateTextBox with the same message.
                if (m_widthTextBox.Text.Contains('-'))
                {
                    ShowInvalidParameterToolTip(Properties.Resources.ErrorMessageWidth, m_widthTextBox);
                    e.Cancel = true;
                }
                else if (!ValidateTextBox(m_widthTextBox,
                                          m_widthTextBox.Text, 
                                          0,
                                          int.MaxValue))
                {
                    ShowInvalidParameterToolTip(Properties.Resources.ErrorMessageWidth, m_widthTextBox);
                    e.Cancel = true;
                }
                else
                {
                    m_invalidParameterToolTip.Hide(m_widthTextBox);
                }
            }
        }

        /// <summary>
        /// Puts the form back to the no-file state; clearing the texts also resets each Tag to
        /// false through the TextChanged handlers.
        /// </summary>
        private void DisableControls()
        {
            m_latitudeTextBox.Text         = string.Empty;
            m_longitudeTextBox.Text        = string.Empty;
            m_widthTextBox.Text            = string.Empty;
            m_directionTextBox.Text        = string.Empty;
            m_previewPicturebox.Visible    = false;
            m_latitudeTextBox.Enabled      = false;
            m_longitudeTextBox.Enabled     = false;
            m_widthTextBox.Enabled         = false;
            m_directionTextBox.Enabled     = false;
            m_toolStripProgressBar.Visible = false;
            m_toolStripStatusLabel.Visible = false;
            m_toolStripStartButton.Enabled = false;
            m_toolStripCancelButton.Enabled = false;
        }

        /// <summary>
        /// Called with MapPropertyEntry instances; when no position data exists all four boxes are
        /// cleared, which marks them invalid.
        /// </summary>
        private void DisplayMapPositionData(MapPositionData data)
        {
            if (!data.PositionDataExists)
            {
                m_latitudeTextBox.Text = string.Empty;
                m_longitudeTextBox.Text = string.Empty;
                m_widthTextBox.Text = string.Empty;
                m_directionTextBox.Text = string.Empty;
            }
            else
            {
                m_latitudeTextBox.Text  = data.FriendlyLatitude;
                m_longitudeTextBox.Text = data.FriendlyLongitude;
                // Width and direction are formatted with the current culture so the same culture
                // parses them back in validation and on Start.
                m_widthTextBox.Text     = data.Width.ToString(System.Globalization.CultureInfo.CurrentCulture);
                m_directionTextBox.Text = data.Direction.ToString(System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        private void EnableControls()
        {
            m_latitudeTextBox.Enabled  = true;
            m_longitudeTextBox.Enabled = true;
            m_widthTextBox.Enabled     = true;
            m_directionTextBox.Enabled = true;
        }

        private static string GetHash(string mapDirectory)
        {
            string hashCode = DataHelper.GetHash(mapDirectory);
            return hashCode;
        }

        /// <summary>
        /// Returns a copy of the stored entry for the hash, so edits to MapPropertyEntry do not
        /// touch settings until Start writes them; without a match it returns a new entry carrying
        /// only the hash.
        /// </summary>
        private MapPropertyEntry GetMapPositionDataFromSettings(string hashCode)
        {
            MapPropertyEntry temporaryResult = null;

            foreach (MapPropertyEntry item in PosToolSettings.MapProperties)
            {
                if (hashCode == item.Hash)
                {
                    temporaryResult = new MapPropertyEntry();

                    temporaryResult.Direction = item.Direction;
                    temporaryResult.Hash      = item.Hash;
                    temporaryResult.Latitude  = item.Latitude;
                    temporaryResult.Longitude = item.Longitude;
                    temporaryResult.FriendlyLatitude  = item.FriendlyLatitude;
                    temporaryResult.FriendlyLongitude = item.FriendlyLongitude;
                    temporaryResult.Width     = item.Width;

                    temporaryResult.PositionDataExists = item.PositionDataExists;
                    break;
                }
            }

            if (temporaryResult == null)
            {
                temporaryResult      = new MapPropertyEntry();
                temporaryResult.Hash = hashCode;
            }

            return temporaryResult;
        }

        private void SavePositioningToolSettings()
        {
            PosToolSettings.Save();
        }

        private void ShowImage(string mapDirectory)
        {
            m_previewPicturebox.SizeMode = PictureBoxSizeMode.Zoom;
            // The bitmap keeps its file open until disposed, which is why the open and closing
            // handlers dispose the previous image first.
            m_previewPicturebox.Image = new Bitmap(mapDirectory);
            m_previewPicturebox.Visible = true;
        }

        private void ShowInvalidParameterToolTip(string text, Control control)
        {
            // Hiding first lets a repeated error restart the balloon at the same spot; it is
            // placed 70 pixels right and 60 up from the control and closes after 5000 ms.
            m_invalidParameterToolTip.Hide(control);
            m_invalidParameterToolTip.Show(text, control, 70, -60, 5000);
        }

        private void ValidateAll()
        {
            // Convert.ToBoolean on a null Tag gives false, so a box that was never edited counts
            // as invalid.
            bool latitudeStatus  = Convert.ToBoolean(m_latitudeTextBox.Tag, System.Globalization.CultureInfo.CurrentCulture);
            bool longitudeStatus = Convert.ToBoolean(m_longitudeTextBox.Tag, System.Globalization.CultureInfo.CurrentCulture);
            bool widthStatus     = Convert.ToBoolean(m_widthTextBox.Tag, System.Globalization.CultureInfo.CurrentCulture);
            bool directionStatus = Convert.ToBoolean(m_directionTextBox.Tag, System.Globalization.CultureInfo.CurrentCulture);

            if (latitudeStatus && longitudeStatus && widthStatus && directionStatus)
            {
                m_toolStripStartButton.Enabled = true;
            }
            else
            {
                m_toolStripStartButton.Enabled = false;
            }
        }

        /// <summary>
        /// Text whose dot is at index 4, 5 or 6 with a total length of 9, 10 or 11 respectively is
        /// passed to DataHelper.ConvertNmeaToDegree; for example "5130.1234" is converted, while
        /// "51.5" is returned unchanged.
        /// </summary>
        private static string ConvertToDecimal(string coordinateValue)
        {
            if ((coordinateValue.IndexOf(".", StringComparison.Ordinal) == 4 && coordinateValue.Length == 9)
                ||
                (coordinateValue.IndexOf(".", StringComparison.Ordinal) == 5 && coordinateValue.Length == 10)
                ||
                (coordinateValue.IndexOf(".", StringComparison.Ordinal) == 6 && coordinateValue.Length == 11))
            {
                return DataHelper.ConvertNmeaToDegree(coordinateValue).ToString(System.Globalization.CultureInfo.CurrentCulture);
            }

            return coordinateValue;
        }

        /// <summary>
        /// Parses with the current culture and stores the outcome in the control's Tag as well as
        /// returning it; unparsable text such as "abc" sets Tag to false through the
        /// FormatException path.
        /// </summary>
        private bool ValidateTextBox(Control control, string inputValue, int minValue, int maxValue)
        {
            bool result = false;

            try
            {
                double convert = Convert.ToDouble(inputValue, System.Globalization.CultureInfo.CurrentCulture);

                // The width box is matched by Name and only needs a value above minValue, e.g. "0"
                // fails and "0.5" passes; every other box needs minValue to maxValue inclusive.
                if (control.Name == m_widthTextBox.Name)
                {
                    if (convert > minValue)
                    {
                        result = true;
                        control.Tag = true;
                    }
                    else
                    {
                        control.Tag = false;
                    }
                }
                else if (convert >= minValue && convert <= maxValue)
                {
                    result = true;
                    control.Tag = true;
                }
                else
                {
                    control.Tag = false;
                }
            }
            catch (FormatException)
            {
                control.Tag = false;
            }

            return result;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
        }
    } 
}
