/*
 * Hosts an Android device's screen in a WPF user control and turns mouse gestures and button
 * clicks into device input commands sent through an AdbHelper. Connect creates the helper and must
 * be called before any command or refresh, since every path uses it. Mouse down, move and up track
 * a drag in the displayed image's coordinates; on release it becomes a swipe or a tap, scaled to
 * device coordinates using the size of the first screenshot. Every command goes through
 * CreateCommand, which can also record it with the idle gaps between commands for later playback.
 * After most commands the screenshot is refreshed, and progress and indicator visibility are
 * exposed as bound properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Input;
using NORRIRA.AdbScreenControl.Commands;
using System.Windows.Documents;
using System.Threading.Tasks;

namespace NORRIRA.AdbScreenControl
{
    /// <summary>
    /// Interaction logic for AdbWpfControl.xaml
    /// </summary>
    public partial class AdbWpfControl : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private AdbHelper adbHelper;
        private BitmapImage screenImage;
        private Visibility progressVisibility;

        /// <summary>
        /// Drag coordinates are in the displayed image control's units, not device pixels; they are
        /// converted only when a command is built.
        /// </summary>
        private double dragStartX;
        private double dragStartY;
        private double dragStopX;
        private double dragStopY;
        private Visibility swipeIndicatorVisibility;
        private Visibility tapIndicatorVisibility;

        /// <summary>
        /// Set once by the first screenshot; until then ImagePointToDeviceScreenPoint cannot scale
        /// and returns (-1, -1).
        /// </summary>
        private bool imageInitialized = false;
        /// <summary>
        /// Size of the first screenshot, kept for all later scaling; a later screenshot of another
        /// size does not change it.
        /// </summary>
        private double imageHeight;
        private double imageWidth;
        private bool isRecording = false;
        /// <summary>
        /// Recorded commands in order, with an IdleCommand holding the gap between each pair.
        /// </summary>
        private readonly List<IAdbInputCommand> recordedCommands = new List<IAdbInputCommand>();
        /// <summary>
        /// Measures the time from one recorded command to the next; it stops when recording is
        /// turned off.
        /// </summary>
        private readonly Stopwatch idleTimer = new Stopwatch();
        private Visibility textInputVisibility;
        private string inputText;

        private string adbPath;
        public string AdbPath
        {
            get { return adbPath; }
            set { adbPath = value; }
        }

        public double DragStartX
        {
            get { return this.dragStartX; }
            set
            {
                dragStartX = value;
                RaisePropertyChanged();
            }
        }

        public double DragStartY
        {
            get { return this.dragStartY; }
            set
            {
                dragStartY = value;
                RaisePropertyChanged();
            }
        }

        public double DragStopX
        {
            get { return this.dragStopX; }
            set
            {
                dragStopX = value;
                RaisePropertyChanged();
            }
        }

        public double DragStopY
        {
            get { return this.dragStopY; }
            set
            {
                dragStopY = value;
                RaisePropertyChanged();
            }
        }

        public Visibility SwipeIndicatorVisibility
        {
            get { return this.swipeIndicatorVisibility; }
            set
            {
                swipeIndicatorVisibility = value;
                RaisePropertyChanged();
            }
        }

        public Visibility TapIndicatorVisibility
        {
            get { return this.tapIndicatorVisibility; }
            set
            {
                tapIndicatorVisibility = value;
                RaisePropertyChanged();
            }
        }

        public BitmapImage ScreenImage
        {
            get { return this.screenImage; }
            set
            {
                screenImage = value;
                RaisePropertyChanged();
            }
        }

        public Visibility ProgressVisibility
        {
            get { return this.progressVisibility; }
            set
            {
                progressVisibility = value;
                RaisePropertyChanged();
            }
        }

        public bool IsRecording
        {
            get { return this.isRecording; }
            set
            {
                isRecording = value;
                RaisePropertyChanged();
            }
        }

        public Visibility TextInputVisibility
        {
            get { return this.textInputVisibility; }
            set
            {
                textInputVisibility = value;
                RaisePropertyChanged();
            }
        }

        public string InputText
        {
            get { return this.inputText; }
            set
            {
                inputText = value;
                RaisePropertyChanged();
            }
        }

        public AdbWpfControl()
        {
            InitializeComponent();
            SwipeIndicatorVisibility = Visibility.Collapsed;
            TapIndicatorVisibility = Visibility.Collapsed;
            TextInputVisibility = Visibility.Collapsed;
            ProgressVisibility = Visibility.Collapsed;
            // Binding to itself lets the XAML read these properties, which raise PropertyChanged
            // so the view updates.
            this.DataContext = this; // for binding
        }

        public Task Connect(string identity)
        {
            // A new helper replaces any earlier one; the first screenshot taken here also fixes
            // the scaling size.
            this.adbHelper = new AdbHelper(this.adbPath, identity);
            return UpdateScreen();
        }

        private async Task UpdateScreen()
        {
            // Progress stays visible while the screenshot is awaited.
            BeginProgressOperation();
            this.ScreenImage = await this.adbHelper.TakeScreenshotAsync();
            EndProgressOperation();

            // Only the first screenshot sets the reference size.
            if (!this.imageInitialized)
            {
                this.imageWidth = this.ScreenImage.Width;
                this.imageHeight = this.ScreenImage.Height;
                this.imageInitialized = true;
            }
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so each setter raises its own
        /// change.
        /// </summary>
        private void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Copying the handler to a local means a handler removed between the check and the
            // call is not invoked on a null reference.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void BeginProgressOperation()
        {
            ProgressVisibility = Visibility.Visible;
        }

        private void EndProgressOperation()
        {
            ProgressVisibility = Visibility.Collapsed;
        }

        private void Image_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.Source is Image image)
            {
                // Start and stop begin at the same point, so the drag distance stays 0 until the
                // mouse moves.
                Point position = e.GetPosition(image);
                DragStartX = position.X;
                DragStartY = position.Y;

                DragStopX = position.X;
                DragStopY = position.Y;
                
                // Hides the marker of any earlier tap.
                TapIndicatorVisibility = Visibility.Collapsed;
                
                // Capturing keeps move and up events coming to this image when the pointer leaves
                // it.
                image.CaptureMouse();
            }
        }

        private async void Image_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (e.Source is Image image)
            {
                // The swipe indicator is made visible by Image_MouseMove once the drag exceeds 10
                // units, so its visibility tells a swipe from a tap.
                if (SwipeIndicatorVisibility == Visibility.Visible)
                {
                    SwipeIndicatorVisibility = Visibility.Collapsed;

                    Point from = ImagePointToDeviceScreenPoint(new Point(dragStartX, dragStartY));
                    Point to = ImagePointToDeviceScreenPoint(new Point(dragStopX, dragStopY));                    

                    IAdbInputCommand swipeCommand = this.CreateCommand(() => new SwipeCommand(from, to));
                    await RunCommand(swipeCommand);
                }
                else if (Distance(DragStartX, DragStartY, DragStopX, DragStopY) < 5)
                {
                    TapIndicatorVisibility = Visibility.Visible;

                    Point point = ImagePointToDeviceScreenPoint(new Point(dragStartX, dragStartY));
                    IAdbInputCommand tapCommand = this.CreateCommand(() => new TapCommand(point));
                    await this.RunCommand(tapCommand);
                }

                // Capture is released whatever the gesture was, including when nothing was sent.
                image.ReleaseMouseCapture();
            }
        }

        /// <summary>
        /// Builds a command and, while recording, appends it after an IdleCommand for the time
        /// since the last recorded command.
        /// </summary>
        private IAdbInputCommand CreateCommand(Func<IAdbInputCommand> commandFactory)
        {
            IAdbInputCommand command = commandFactory();
            if (IsRecording)
            {
                // The timer does not run before the first command of a recording, so no idle entry
                // comes first.
                if (idleTimer.IsRunning)
                {
                    idleTimer.Stop();
                    this.recordedCommands.Add(new IdleCommand((int)idleTimer.ElapsedMilliseconds));
                }

                this.recordedCommands.Add(command);
                // Restart zeroes the timer, so the next idle entry measures only the gap after
                // this command.
                idleTimer.Restart();
            }

            return commandFactory();
        }

        private void Image_MouseMove(object sender, MouseEventArgs e)
        {
            if (Mouse.LeftButton == MouseButtonState.Pressed)
            {
                if (e.Source is Image image)
                {
                    Point position = e.GetPosition(image);

                    // Each axis updates only while inside the image bounds, so a drag past an edge
                    // keeps the last in-bounds value on that axis.
                    if (position.X <= image.ActualWidth && position.X >= 0)
                    {
                        this.DragStopX = position.X;
                    }

                    if (position.Y <= image.ActualHeight && position.Y >= 0)
                    {
                        this.DragStopY = position.Y;
                    }

                    // The threshold is checked only while the indicator is hidden; once shown it
                    // stays until mouse up.
                    if (this.SwipeIndicatorVisibility == Visibility.Collapsed && 
                        Distance(this.DragStartX, this.DragStartY, this.DragStopX, this.DragStopY) > 10)
                    {
                        this.SwipeIndicatorVisibility = Visibility.Visible;
                    }
                }
            }
        }

        private static double Distance(double x1, double y1, double x2, double y2)
        {
            double distanceX = x1 - x2;
            double distanceY = y1 - y2;
            return Math.Sqrt(
                distanceX * distanceX +
                distanceY * distanceY
            );
        }

        /// <summary>
        /// Scales a point from the displayed image to device pixels using the first screenshot's
        /// size over the control's current size. Example: a 1080 x 1920 screenshot shown at 540 x
        /// 960 gives ratios 2 and 2, so (100, 200) maps to (200, 400). Before the first screenshot,
        /// or while the control has no size, it returns (-1, -1).
        /// </summary>
        private Point ImagePointToDeviceScreenPoint(Point pointOnImage)
        {
            Point pointOnDevice = new Point(-1, -1);

            if (this.imageInitialized)
            {
                double actualImageWidth = this.screenImageControl.ActualWidth;
                double actualImageHeight = this.screenImageControl.ActualHeight;

                // A zero size would make the ratios divide by zero.
                if (actualImageHeight > 0 && actualImageWidth > 0)
                {
                    double xRatio = this.imageWidth / actualImageWidth;
                    double yRatio = this.imageHeight / actualImageHeight;

                    pointOnDevice = new Point(
                        pointOnImage.X * xRatio,
                        pointOnImage.Y * yRatio
                    );
                }
            }

            return pointOnDevice;
        }

        private async void PowerCommand_Click(object sender, RoutedEventArgs e)
        {
            await RunCommand(this.CreateCommand(() => new PowerCommand()));
        }

        private async void HomeCommand_Click(object sender, RoutedEventArgs e)
        {
            await RunCommand(this.CreateCommand(() => new HomeCommand()));
        }

        /// <summary>
        /// Runs a command on the device and by default refreshes the screenshot; updateScreen false
        /// skips the refresh, as the volume buttons do.
        /// </summary>
        private async Task RunCommand(IAdbInputCommand command, bool updateScreen = true, bool showProgress = true)
        {
            if (showProgress)
            {
                BeginProgressOperation();
            }

            await command.ExecuteAsync(this.adbHelper);
            // Holding Ctrl when the command finishes skips the refresh.
            bool isCtrlKeyDown = (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;

            if (!isCtrlKeyDown && updateScreen)
            {
                //Await the delay to allow the screen to update before updating
                await Task.Delay(500);
                await UpdateScreen();
            }

            if (showProgress)
            {
                EndProgressOperation();
            }
        }

        private async void MenuCommand_Click(object sender, RoutedEventArgs e)
        {
            await RunCommand(this.CreateCommand(() => new MenuCommand()));
        }

        private async void BackCommand_Click(object sender, RoutedEventArgs e)
        {
            await RunCommand(this.CreateCommand(() => new BackCommand()));
        }

        private async void VolumeUpCommand_Click(object sender, RoutedEventArgs e)
        {
            await RunCommand(this.CreateCommand(() => new VolumeUpCommand()), false, true);
        }

        private async void VolumeDownCommand_Click(object sender, RoutedEventArgs e)
        {
            await RunCommand(this.CreateCommand(() => new VolumeDownCommand()), false, true);
        }

        private async void UnlockCommand_Click(object sender, RoutedEventArgs e)
        {
            await RunCommand(this.CreateCommand(() => new UnlockCommand()));
        }

        private async void RefreshCommand_Click(object sender, RoutedEventArgs e)
        {
            await UpdateScreen();
        }

        /// <summary>
        /// Starting a recording clears the earlier macro; stopping it stops the idle timer so the
        /// time spent not recording is never added as idle.
        /// </summary>
        private void ToggleRecording_Command(object sender, RoutedEventArgs e)
        {
            this.IsRecording = !IsRecording;

            if (this.IsRecording)
            {
                this.recordedCommands.Clear();
            }
            else
            {
                this.idleTimer.Stop();
            }
        }

        /// <summary>
        /// Plays the recorded entries, idle entries included, one at a time in order, with no
        /// screenshot refresh between or after them.
        /// </summary>
        private async void PlayMacro_Command(object sender, RoutedEventArgs e)
        {
            if (recordedCommands.Any())
            {
                this.BeginProgressOperation();
                foreach (var command in recordedCommands)
                {
                    string debugMessage = string.Format(CultureInfo.InvariantCulture, "Executing: {0}", command.ToString());
                    await command.ExecuteAsync(this.adbHelper);
                }
                this.EndProgressOperation();
            }
        }

        private async void SendTextCommand_Click(object sender, RoutedEventArgs e)
        {
            // The text panel is hidden even when there is no text to send.
            this.TextInputVisibility = Visibility.Collapsed;

            // Null or empty text sends nothing and records nothing.
            if(!string.IsNullOrEmpty(this.InputText))
            {
                await RunCommand(this.CreateCommand(() => new SendTextCommand(this.InputText)));
            }
        }

        private void ShowTextInputCommand_Click(object sender, RoutedEventArgs e)
        {
            // Flips the text panel between shown and hidden.
            this.TextInputVisibility = this.TextInputVisibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
