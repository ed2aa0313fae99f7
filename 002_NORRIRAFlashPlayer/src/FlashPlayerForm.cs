/*
 * Shows a fixed, disabled tool window that hosts the Flash video player and links it to a host
 * process through two pipes named after this process id. Text commands from the receive pipe are
 * posted to the window thread, and ReceiveMessage dispatches them to load, play or set quality.
 * The streaming API raises state, quality and error events, and their handlers turn them into
 * caret-separated lines on the send pipe. Nothing is sent until a remote load command sets
 * isStartedRemotely. A quality requested before playback is kept in presetVideoPlayBackQuality and
 * pushed on the first Playing state.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using NORRIRAFlashPlayer.StreamingAPI;
using NORRIRA.Equipment.Data.Streaming;
using StreamingClient = NORRIRA.Equipment.Data.Streaming.StreamingClient;

namespace NORRIRAFlashPlayer
{
    public class FlashPlayerForm : Form
    {
        /// <summary>
        /// Last URL given to LoadVideo, empty until then; IsYoutubeUrl reads it to decide whether
        /// to ask for a duration.
        /// </summary>
        private string url = String.Empty;
        /// <summary>
        /// Set once the preset quality has been pushed on a Playing state; nothing clears it, so a
        /// later LoadVideo does not push the preset again.
        /// </summary>
        private bool hasInitialVideoPlayBackQuality;
        /// <summary>
        /// Quality asked for by the last setvideoquality command; Unknown is treated as none
        /// requested.
        /// </summary>
        private VideoPlayBackQuality presetVideoPlayBackQuality;
        /// <summary>
        /// Quality read back from the player in the quality-change handler, used to check whether
        /// an HD request was met.
        /// </summary>
        private VideoPlayBackQuality currentVideoPlayBackQuality;

        /// <summary>
        /// Current player API, null until the first LoadVideo and replaced by a new instance on
        /// each load.
        /// </summary>
        private IStreamingApi streamingApi;

        /// <summary>
        /// Both pipes are created once in the constructor and closed in OnFormClosing; they stay
        /// null if construction threw before reaching them.
        /// </summary>
        private readonly NORRIRA.Equipment.Data.Streaming.StreamingClient.PipeSend pipeSend;
        private readonly NORRIRA.Equipment.Data.Streaming.StreamingClient.PipeReceive pipeReceive;

        /// <summary>
        /// Set by either remote load command; both report methods send nothing while it is false.
        /// </summary>
        private bool isStartedRemotely;
        /// <summary>
        /// Set when a load asks for a hidden window, and cleared on the first Playing state when
        /// the window is shown again minimized.
        /// </summary>
        private bool isMinimized;

        #region Stuff
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Player control created by InitializeComponent and shared with every YouTubeStreamingApi
        /// built in LoadVideo.
        /// </summary>
        private FlashPlayer shockwaveFlash;
        #endregion

        public FlashPlayerForm(string[] args)
        {
            try
            {
                // Must run first, so that shockwaveFlash exists before LoadVideo hands it to the
                // streaming API.
                InitializeComponent();

                var currentProcess = Process.GetCurrentProcess();
                var processId = currentProcess.Id.ToString(CultureInfo.InvariantCulture);

                // The host must open these pipes with the same prefixes plus this process id, e.g.
                // "flashplayer4711" and "flashplayerclient4711".
                // Commands arrive on the pipe's listening thread; they are handed to the window's thread, the only
                // one that may hide or show the window (Mono's X11 driver hangs when another thread does).
                var windowContext = SynchronizationContext.Current;
                pipeReceive = new StreamingClient.PipeReceive("flashplayer" + processId,
                    message => windowContext.Post(state => ReceiveMessage((string)state), message));
                pipeSend = new StreamingClient.PipeSend("flashplayerclient" + processId);

                // A URL from the command line is loaded without setting isStartedRemotely, so
                // errors and states from that load are not sent to any host.
                if (args.Length > 0)
                {
                    LoadVideo(args[0]);
                }
            }
            catch (Exception ex)
            {
                // isStartedRemotely is still false here, so the error is not sent; the exception
                // is swallowed and the form still opens.
                ReportErrorThroughWinsockMessenger(ex.Message);
            }

        }

        #region Methods        
        protected void ReceiveMessage(string message)
        {
            string[] arguments;
            arguments = message.Split('^');

            switch (arguments[0].ToLower())
            {
                case "loadurl":
                    isStartedRemotely = true;
                    LoadVideo(arguments[1]);

                    break;
                case "loadurlandminimized":
                    isStartedRemotely = true;
                    // Hides the window before loading; the Playing handler shows it again
                    // minimized.
                    SetVisibleCore(false);
                    isMinimized = true;
                    LoadVideo(arguments[1]);
                    break;
                case "play":
                    Play();

                    break;
                // "highest" and "highres" both map to Highres and "lowest" to Small; any other
                // quality text is ignored.
                case "setvideoquality":
                    switch (arguments[1])
                    {
                        case "highest":
                            SetVideoQuality(VideoPlayBackQuality.Highres);
                            break;
                        case "lowest":
                            SetVideoQuality(VideoPlayBackQuality.Small);
                            break;
                        case "large":
                            SetVideoQuality(VideoPlayBackQuality.Large);
                            break;
                        case "hd720":
                            SetVideoQuality(VideoPlayBackQuality.Hd720);
                            break;
                        case "hd1080":
                            SetVideoQuality(VideoPlayBackQuality.Hd1080);
                            break;
                        case "highres":
                            SetVideoQuality(VideoPlayBackQuality.Highres);
                            break;
                    }
                    break;
                default:

                    break;
            }
        }

        /// <summary>
        /// Forwards the player's error text to the host, which happens only when the form was
        /// started remotely.
        /// </summary>
        private void OnVideoPlayerError(object sender, VideoPlayerErrorEventArgs eventArgs)
        {
            try
            {
                ReportErrorThroughWinsockMessenger(eventArgs.ErrorMessage);
            }
            catch (Exception ex)
            {
                ReportErrorThroughWinsockMessenger(ex.Message);
            }
        }

        /// <summary>
        /// The sender is the API instance that raised the event. Cued, Unstarted, Buffering and
        /// Ended are reported as "playerstate^Name". Playing gets extra handling. Pause and any
        /// other state are not reported.
        /// </summary>
        private void OnStreamingApiOnVideoPlayerStateChange(object sender, EventArgs eventArgs)
        {
            try
            {
                var streamingApi = (IStreamingApi) sender;
                switch (streamingApi.VideoPlayerState)
                {
                    case VideoPlayerState.Cued:
                    case VideoPlayerState.Unstarted:
                        ReportVideoPlayerStateThroughWinsockMessenger(streamingApi.VideoPlayerState);
                        break;
                    case VideoPlayerState.Buffering:
                        ReportVideoPlayerStateThroughWinsockMessenger(streamingApi.VideoPlayerState);
                        break;
                    case VideoPlayerState.Playing:
                        if (isMinimized)
                        {
                            isMinimized = false;
                            // The minimized state is set before the window is made visible, so the
                            // window reappears minimized.
                            WindowState = FormWindowState.Minimized;
                            SetVisibleCore(true);
                        }
                        // On the first Playing state after a quality was requested, that quality
                        // is pushed and this Playing state is left unreported; later Playing
                        // states are reported normally.
                        if (presetVideoPlayBackQuality != VideoPlayBackQuality.Unknown && !hasInitialVideoPlayBackQuality)
                        {
                            this.streamingApi.SetPlaybackQuality(presetVideoPlayBackQuality);
                            hasInitialVideoPlayBackQuality = true;
                            break;
                        }

                        // A duration of 0, used for non-YouTube URLs, makes the report method skip
                        // the duration line.
                        double duration=0;

                        if (IsYoutubeUrl())
                        {
                            duration  = this.streamingApi.GetDuration();
                        }

                        ReportVideoPlayerStateThroughWinsockMessenger(streamingApi.VideoPlayerState,duration);
                        break;
                    case VideoPlayerState.Ended:
                        ReportVideoPlayerStateThroughWinsockMessenger(streamingApi.VideoPlayerState);
                        break;
                }
            }
            catch (Exception ex)
            {
                ReportErrorThroughWinsockMessenger(ex.Message);
            }
        }

        /// <summary>
        /// Only acts when the requested quality is HD. For example, with Highres requested and the
        /// player returning "large", GetPlaybackQuality gives Large and the HD error is sent; with
        /// "hd720" nothing is sent.
        /// </summary>
        private void OnStreamingApiOnPlaybackQualityChanged(object sender, EventArgs eventArgs)
        {
            var streamingApi = (IStreamingApi) sender;
            if (presetVideoPlayBackQuality != VideoPlayBackQuality.Unknown)
            {
                switch (presetVideoPlayBackQuality)
                {
                    case VideoPlayBackQuality.Hd720:
                    case VideoPlayBackQuality.Hd1080:
                    case VideoPlayBackQuality.Highres:
                        currentVideoPlayBackQuality = streamingApi.GetPlaybackQuality();

                        switch (currentVideoPlayBackQuality)
                        {
                            case VideoPlayBackQuality.Hd1080:
                            case VideoPlayBackQuality.Hd720:
                                break;
                            default:
                                ReportErrorThroughWinsockMessenger(
                                    "High-definition format is not supported for the video.");
                                break;
                        }

                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a fresh API over the same control for each load and attaches the three handlers
        /// before loading, so the first callbacks already have subscribers.
        /// </summary>
        private void LoadVideo(string videoUrl)
        {
            try
            {
                url = videoUrl;
                streamingApi = new YouTubeStreamingApi(shockwaveFlash);
                streamingApi.VideoPlayerStateChange += OnStreamingApiOnVideoPlayerStateChange;
                streamingApi.VideoPlayerError += OnVideoPlayerError;
                streamingApi.PlaybackQualityChange += OnStreamingApiOnPlaybackQualityChanged;
                streamingApi.LoadVideo(url);
            }
            catch (Exception ex)
            {
                ReportErrorThroughWinsockMessenger(ex.Message);
            }
        }

        private void Play()
        {
            if (streamingApi != null)
            {
                streamingApi.PlayVideo();
            }
        }

        /// <summary>
        /// The requested quality is stored either way. It is pushed at once only when an API exists
        /// and has reported a known state; otherwise the first Playing state pushes it.
        /// </summary>
        private void SetVideoQuality(VideoPlayBackQuality quality)
        {
            try
            {
                if (streamingApi != null && streamingApi.VideoPlayerState != VideoPlayerState.Unknown)
                {
                    presetVideoPlayBackQuality = quality;
                    streamingApi.SetPlaybackQuality(quality);
                }
                else
                {
                    presetVideoPlayBackQuality = quality;
                }
            }
            catch (Exception ex)
            {
                ReportErrorThroughWinsockMessenger(ex.Message);
            }
        }

        /// <summary>
        /// Sends "playererror^text", e.g. "playererror^The video requested was not found."; it does
        /// nothing unless a remote load command was received.
        /// </summary>
        private void ReportErrorThroughWinsockMessenger(string errorMessage)
        {
            if (isStartedRemotely)
            {
                var message = "playererror" + '^' + errorMessage;
                pipeSend.SendMessage(message);
            }

        }

        /// <summary>
        /// The enum is written by name, e.g. "playerstate^Playing". A positive duration then sends
        /// a second line such as "playerduration^212.5", formatted by the default conversion of
        /// double to string under the current culture.
        /// </summary>
        private void ReportVideoPlayerStateThroughWinsockMessenger(VideoPlayerState playerState,double duration = 0)
        {
            if (isStartedRemotely)
            {
                var message = "playerstate" + '^' + playerState;
                pipeSend.SendMessage(message);

                if (duration>0)
                {
                    message = "playerduration" + '^' + duration;
                    pipeSend.SendMessage(message);
                }
            }

        }
        #endregion

        #region Events
        /// <summary>
        /// The handlers are detached before the video is stopped and the API disposed, so callbacks
        /// raised during shutdown no longer reach this form. The pipes are closed after that.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (streamingApi != null)
                {
                    streamingApi.PlaybackQualityChange -= OnStreamingApiOnPlaybackQualityChanged;
                    streamingApi.VideoPlayerStateChange -= OnStreamingApiOnVideoPlayerStateChange;
                    streamingApi.VideoPlayerError -= OnVideoPlayerError;
                    streamingApi.StopVideo();
                    streamingApi.Dispose();
                }

                if (pipeSend != null)
                {
                    pipeSend.Close();
                }

                if (pipeReceive != null)
                {
                    pipeReceive.Close();
                }
            }
            catch (Exception ex)
            {
                ReportErrorThroughWinsockMessenger(ex.Message);
            }
        }

        private bool IsYoutubeUrl()
        {
            return !String.IsNullOrEmpty(url) && url.ToLower().Contains("youtube.com");
        }

        #endregion

        #region Windows Form Designer Generated Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlashPlayerForm));
            this.shockwaveFlash = new NORRIRAFlashPlayer.FlashPlayer();
            ((System.ComponentModel.ISupportInitialize)(this.shockwaveFlash)).BeginInit();
            this.SuspendLayout();
            // 
            // shockwaveFlash
            // 
            this.shockwaveFlash.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shockwaveFlash.Enabled = true;
            this.shockwaveFlash.Location = new System.Drawing.Point(-1, -1);
            this.shockwaveFlash.Name = "shockwaveFlash";
            this.shockwaveFlash.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("shockwaveFlash.OcxState")));
            this.shockwaveFlash.Size = new System.Drawing.Size(800, 600);
            this.shockwaveFlash.TabIndex = 0;
            // 
            // FlashPlayerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.ControlBox = false;
            this.Controls.Add(this.shockwaveFlash);
            this.Enabled = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FlashPlayerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Video Monitor";
            this.Icon = Properties.Resources.TUTIL_App;
            this.FormClosing += this.OnFormClosing;
            ((System.ComponentModel.ISupportInitialize)(this.shockwaveFlash)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
