/*
 * Launches a separate streaming client executable and waits for its main window to appear. It then
 * opens two named pipes keyed by the child's process id, one for outgoing commands and one whose
 * text messages are handled by ReceiveMessage. It injects a winsock hook DLL into the child,
 * optionally sends a video quality command, and then sends a load command with the URL. Replies of
 * the form command^value update StreamingDuration, raise errors, or pass through ReportState. Stop
 * closes both pipes and kills the child if it is still running.
 */
using System;
using System.Linq;
using NORRIRA.Business;
using System.Diagnostics;
using NORRIRA.DataModel;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Data.WinsockHook;
using System.Threading;
using System.Threading.Tasks;
using System.Globalization;
using NORRIRA.Configuration;
using System.IO;
using NORRIRA.Equipment.Data;

namespace NORRIRA.Equipment.Data.Streaming.StreamingClient.Flash
{
    public class FlashPlayerClient : StreamingClientBase
    {
        private const string MessengerName = "FlashPlayerMessenger";
        private const string PlayerName = "NORRIRAFlashPlayer";
        
        /// <summary>
        /// Set once in the constructor, which throws FileNotFoundException instead of storing a
        /// path to a missing file.
        /// </summary>
        private readonly string streamingClientPath;

        private IWinsockHookClient winsockHookClient;

        private Process streamingClientProcess;

        private PipeSend pipeSend;

        private PipeReceive pipeReceive;

        /// <summary>
        /// Starts at the enum's default value; ReportState compares states with &gt;, so the
        /// numeric order of HttpStreamingState decides which transitions are accepted.
        /// </summary>
        private HttpStreamingState streamingState;

        /// <summary>
        /// Set when a manual stop is reported during rebuffering, and cleared when the next
        /// Rebuffering report turns that into RebufferingSucceed.
        /// </summary>
        private bool rebuffering;

        private bool showFlashPlayer;

        public FlashPlayerClient(ITracer tracer)
            : base(tracer)
        {            
            string filePath = string.Format(@"{0}\Clients\FlashPlayer\{1}", FileLocator.Instance.ApplicationPath, "FlashStreamClient.exe");
            if (!File.Exists(filePath))
            {
                WriteTrace("{0} does not exist.", filePath);
                throw new FileNotFoundException("NORRIRAFlashPlayer.exe does not exist.", filePath);
            }

            streamingClientPath = filePath;
        }

        public override void Start(IStreamingClientStartArgs startArgs, WinsockHookParameters winsockHookParameters, IWinsockHookClient hookClient)
        {
            IsRunning = true;
            this.winsockHookClient = hookClient;

            // Start expects a FlashPlayerStartArgs; with any other type this is null, and the
            // HighDefinition check below throws NullReferenceException.
            FlashPlayerStartArgs flashPlayerStartArgs = startArgs as FlashPlayerStartArgs;

            // StartPlayer returns false when no main window appears in time, and Start then throws
            // before any pipe or hook exists.
            if (!StartPlayer())
            {
                throw new System.ServiceProcess.TimeoutException("Failed to launch the streaming client to play stream.");
            }
            else
            {
                // The pipe name is a prefix plus the process id in invariant culture, so the
                // digits match whatever the child builds from its own id.
                pipeReceive = new PipeReceive(PipeReceive.ReceivePipePrefix + streamingClientProcess.Id.ToString(CultureInfo.InvariantCulture), ReceiveMessage);

                WriteTrace("FlashPlayer pipe name is {0}.", PipeReceive.ReceivePipePrefix + streamingClientProcess.Id.ToString(CultureInfo.InvariantCulture));
                WriteTrace("Show flash player.");

                // The process was launched minimized; its MainWindowHandle is valid here because
                // StartPlayer waited for it to become non-zero.
                WinsockHook.NativeMethods.ShowWindow(streamingClientProcess.MainWindowHandle, 9);
                WriteTrace("Showed flash player.");

                try
                {
                    // fill mapPathName.
                    string mapPathName = string.Format(WinsockHook.WinsockHookClientAdapter.SharedMemoryNameFormat, "WinsockHook", streamingClientProcess.Id);

                    // If injection fails, the error is traced and reported, but Start goes on to
                    // open the send pipe and load the URL.
                    winsockHookClient.StartInject(streamingClientProcess.Id, FileLocator.Instance.ApplicationPath + @"\" + StreamingClientNetManager.HookDllName, mapPathName, 0);

                    WriteTrace("Injected winsock hook into the FlashPlayer process {0}.", streamingClientProcess.Id);
                }
                catch (WinsockHookException exp)
                {
                    WriteTrace("Exception: {0}", exp.ToString());
                    ReportError(new StreamingClientErrorArgs(StreamingErrorType.StreamingFailure, string.Format("Exception: {0}", exp.Message)));
                }

                pipeSend = new PipeSend(PipeSend.SendPipePrefix + streamingClientProcess.Id.ToString(CultureInfo.InvariantCulture));

                WriteTrace("ProcessID for NORRIRA Flash Player: {0}", PipeSend.SendPipePrefix + streamingClientProcess.Id.ToString(CultureInfo.InvariantCulture));

                string messageToSend;

                // The quality command is written before the load command, so the child receives it
                // first on the same pipe.
                if (flashPlayerStartArgs.HighDefinition)
                {
                    string cmd = StreamingClientCommand.SetVideoQuality.ToString() + '^' + DataServicesConfiguration.TcpStreamingHdVideoQuality;
                    pipeSend.SendMessage(cmd);
                    WriteTrace("Sent message to flash player: {0} from pipe {1}.", cmd, PipeSend.SendPipePrefix + streamingClientProcess.Id);
                }

                // The configuration value chooses between LoadUrl and LoadUrlAndMinimized.
                showFlashPlayer = DataServicesConfiguration.ShowFlashPlayer;

                if (showFlashPlayer)
                {
                    messageToSend = StreamingClientCommand.LoadUrl.ToString();
                }
                else
                {
                    messageToSend = StreamingClientCommand.LoadUrlAndMinimized.ToString(); 
                }

                // The message is the command name, a caret, then the URL; ReceiveMessage uses the
                // same caret separator for replies.
                messageToSend += "^" + flashPlayerStartArgs.Url;

                pipeSend.SendMessage(messageToSend);
                WriteTrace("Sent message to flash player: {0} from pipe {1}.", messageToSend, PipeSend.SendPipePrefix + streamingClientProcess.Id);
                return;
            }
        }

        public override void Stop()
        {
            // Each pipe is closed only if Start got far enough to create it, so Stop can run after
            // a failed or absent Start.
            if (null != pipeSend)
            {
                pipeSend.Close();
            }

            if (null != pipeReceive)
            {
                pipeReceive.Close();
            }

            // IsRunning is cleared only in this branch; if the child has already exited, the flag
            // keeps its current value.
            if (null != streamingClientProcess && !streamingClientProcess.HasExited)
            {
                streamingClientProcess.Kill();

                streamingClientProcess = null;

                IsRunning = false;
            }
        }

        private bool StartPlayer()
        {
            // The child starts minimized; Start shows its window only after this method confirms
            // the window exists.
            ProcessStartInfo startInfo = new ProcessStartInfo { FileName = streamingClientPath, WindowStyle = ProcessWindowStyle.Minimized };
            streamingClientProcess = Process.Start(startInfo);
            WriteTrace("Launched the FlashPlayer process {0}.", streamingClientProcess.Id);

            ManualResetEvent currentProcessActiveSignal = new ManualResetEvent(false);

            // If it is not activated in 10 seconds, we give up.
            CancellationTokenSource tokenSource = new CancellationTokenSource();

            // A background task polls MainWindowHandle, while the calling thread blocks on the
            // event below with the 10 second limit.
            Task checkingProcessStateTask = Task.Factory.StartNew(delegate (object obj)
                {
                    object[] data = (object[])obj;

                    ManualResetEvent processActiveSignal = (ManualResetEvent)data[0];
                    CancellationToken token = (CancellationToken)data[1];

                    // Process is not activated, refresh the process object to get the updated window status.
                    while (streamingClientProcess.MainWindowHandle == IntPtr.Zero && !token.IsCancellationRequested)
                    {
                        // Process caches MainWindowHandle, so Refresh is needed on each 100 ms
                        // pass for a newly created window to be seen.
                        streamingClientProcess.Refresh();
                        Thread.Sleep(100);
                    }

                    if (token.IsCancellationRequested)
                    {
                        Tracer.Write(NORRIRA.Core.Trace.TraceEventType.Warning, "The flash player is timeout, retry playing on a new flash player process.");
                        return;
                    }

                    Tracer.Write(NORRIRA.Core.Trace.TraceEventType.Warning, "It seems that the flash player crashed when launching, retry playing on a new flash player process.");
                    // Reaching this point means a window handle appeared; setting the signal
                    // releases the wait in the caller.
                    processActiveSignal.Set();

                }, new object[] { currentProcessActiveSignal, tokenSource.Token });

            // On timeout, cancelling ends the polling loop, and Wait makes sure the task has
            // stopped using streamingClientProcess before false is returned.
            if (!currentProcessActiveSignal.WaitOne(10000))
                {
                tokenSource.Cancel();
                checkingProcessStateTask.Wait();
                return false;
            }

            return true;
        }

        private void ReceiveMessage(string message)
        {
            Tracer.Write("Received message: [{0}] from NORRIRAFlashPlayer process: {1}.", message, streamingClientProcess.Id);

            // A message with no caret yields a single element, so reading param[1] throws
            // IndexOutOfRangeException; extra carets past the second part are ignored.
            string[] param = message.Split(new char[] { '^' });

            string command = param[0];
            string commandValue = param[1];

            // The command is lower-cased, so only case labels written in lower case can match;
            // unknown commands are ignored.
            switch (command.ToLower())
            {
                case StreamingClientMessage.PlaybackTime:
                    double streamingDuration;
                    // On a parse failure the out value is 0, and that 0 is still assigned, so
                    // "abc" sets StreamingDuration to 0. Parsing uses the current culture.
                    if (!double.TryParse(commandValue, out streamingDuration))
                    {
                        Tracer.Write("Failed to convert the playback time.");                        
                    }
                    StreamingDuration = streamingDuration;
                    break;
                case StreamingClientMessage.Error:
                    ReportError(new StreamingClientErrorArgs(StreamingErrorType.StreamingFailure, commandValue));
                    break;
                case StreamingClientMessage.Info:
                    switch (commandValue.ToLower())
                    {
                        // Connecting and Start are handled alike: the client is told to play and
                        // Playing is reported.
                        case StreamingClientInfo.Connecting:
                        case StreamingClientInfo.Start:
                            {
                                string receivedMessage = StreamingClientCommand.Play.ToString();
                                pipeSend.SendMessage(receivedMessage);
                                ReportState(HttpStreamingState.Playing);
                            }
                            break;
                        case StreamingClientInfo.ReadyVideoManualStop:
                            ReportState(HttpStreamingState.ReadyManualStopped);
                            break;
                        case StreamingClientInfo.BufferFull:
                            ReportState(HttpStreamingState.Rebuffering);
                            break;
                        case StreamingClientInfo.Stop:
                            ReportState(HttpStreamingState.Stopped);
                            break;
                    }
                    // Info values that match no case are only traced.
                    Tracer.Write("Receive Info message: [{0}]: from FlashPlayer process {1}.", commandValue, streamingClientProcess.Id);
                    break;
            }
        }

        /// <summary>
        /// A state is stored and raised only when it ranks above the current one, so later lower
        /// states are dropped. While the current state is Rebuffering, a ReadyManualStopped that
        /// does not outrank it raises RebufferingManualStopped and sets the flag. A following
        /// Rebuffering report then raises RebufferingSucceed and clears the flag. Neither derived
        /// state is stored, so streamingState remains Rebuffering throughout.
        /// </summary>
        private void ReportState(HttpStreamingState state)
        {
            if (state > streamingState)
            {
                streamingState = state;
                OnStateChange(state, UtcTime.Now);
            }
            else if (streamingState == HttpStreamingState.Rebuffering)
            {
                if (state == HttpStreamingState.ReadyManualStopped)
                {
                    rebuffering = true;
                    OnStateChange(HttpStreamingState.RebufferingManualStopped, UtcTime.Now);
                }
                else if (state == HttpStreamingState.Rebuffering && rebuffering)
                {
                    rebuffering = false;
                    OnStateChange(HttpStreamingState.RebufferingSucceed, UtcTime.Now);
                }
            }
        }
    }
}
