/*
 * Writes frames to an output stream as a fixed-size header followed by frame data, and can mirror
 * each write into an optional temporary stream that is cleared whenever the output is flushed. A
 * Stateless state machine switches the writePayload delegate between a plain write and a write
 * followed by a flush. It also emits pause and resume marker frames when Pause and Resume are
 * called. All stream access and state changes happen under syncObject, while payloads are built
 * outside the lock.
 */
using System;
using System.IO;
using Stateless;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route.Storage
{
    public partial class FrameStreamWriter : NORRIRA.Core.IDisposableImpl
    {
        /// <summary>
        /// The same enum is used for both states and triggers of the state machine.
        /// </summary>
        private enum State
        {
            Normal = 0,
            Flush = 1,
            Pause = 2,
            Resume = 3,
        }

        private readonly Stateless.StateMachine<State, State> stateMachine;

        private readonly System.IO.Stream outputStream;
        private readonly Storage.Frame.FrameHeaderFormatter headerFormatter;

        // to synchronize usage of tempStream/writePayload
        private readonly object syncObject;

        /// <summary>
        /// Holds a copy of everything written since the last Flush, or is null when no mirror is
        /// used.
        /// </summary>
        private System.IO.Stream tempStream;
        /// <summary>
        /// Chosen by the state handlers: either WritePayload or WritePayloadAndFlush.
        /// </summary>
        private System.Action<NORRIRA.DataModel.Frame, byte[]> writePayload;
        /// <summary>
        /// The state to fire after a flush-write completes, so that a flush requested while paused
        /// returns to Pause rather than Normal.
        /// </summary>
        private State gotoState;
        /// <summary>
        /// Timestamp of the most recent frame handed to writePayload; FrameTime uses it to stamp
        /// marker frames.
        /// </summary>
        private UtcTime lastFrameTime;

        public FrameStreamWriter(System.IO.Stream output, System.IO.Stream tempStream, bool paused = false)
            : this(output, paused)
        {
            // A null temp stream is allowed; a supplied one must be seekable and writable because
            // Flush seeks and truncates it.
            if (tempStream != null)
            {
                if (!tempStream.CanSeek || !tempStream.CanWrite)
                {
                    throw new InvalidOperationException();
                }
            }

            this.tempStream = tempStream;
        }
        
        public void WriteFrame(NORRIRA.DataModel.Frame frame)
        {
            byte[] payload;
            // Building the payload happens outside the lock; a frame that fails validation or
            // serialization is dropped here, having already been traced.
            if (!this.CreatePayload(frame, out payload))
            {
                return;
            }
            
            try
            {
                lock (this.syncObject)
                {
                    // After disposal, frames are silently discarded instead of writing to disposed
                    // streams.
                    if (!this.Disposed)
                    {
                        this.lastFrameTime = frame.UtcTime;
                        this.writePayload(frame, payload);
                    }
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(
                    TraceCategory.Error,
                    TraceEventType.Warning,
                    "[FrameStreamWriter/Write] {0}: Failed to write frame data to stream. {1}",
                    frame.Identity,
                    ex.Message);
                throw;
            }
        }

        public void Flush()
        {
            lock (this.syncObject)
            {
                // Once the output is flushed, the mirrored bytes are no longer needed, so the temp
                // stream is rewound and truncated to zero length.
                this.outputStream.Flush();
                if (this.tempStream != null)
                {
                    this.tempStream.Seek(0, SeekOrigin.Begin);
                    this.tempStream.SetLength(0);
                }
            }
        }

        public void FlushOnNextWrite()
        {
            lock (this.syncObject)
            {
                // The guard keeps a repeated request from firing the Flush trigger again while the
                // machine is already in Flush.
                if (!this.stateMachine.IsInState(State.Flush))
                {
                    this.stateMachine.Fire(State.Flush);
                }
            }
        }

        public void DisposeTempStream()
        {
            lock (this.syncObject)
            {
                if (this.tempStream != null)
                {
                    this.tempStream.Dispose();
                    this.tempStream = null;
                }
            }
        }

        public void Pause()
        {
            lock (this.syncObject)
            {
                this.stateMachine.Fire(State.Pause);
            }
        }

        public void Resume()
        {
            lock (this.syncObject)
            {
                this.stateMachine.Fire(State.Resume);
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }

            lock (this.syncObject)
            {
                try
                {
                    // Only IndexOutOfRangeException from the output stream is traced and
                    // swallowed; any other exception propagates and DisposeTempStream is then
                    // skipped.
                    this.outputStream.Dispose();
                }
                catch (IndexOutOfRangeException ex)
                {
                    Tracer.Write(
                        TraceCategory.Error,
                        TraceEventType.Error,
                        "[FrameStreamWriter/OnDispose] outputStream.Dispose error. Exception: {0}.", ex);
                }

                this.DisposeTempStream();
            }
        }

        private bool CreateHeader(NORRIRA.DataModel.Frame frame, out byte[] header)
        {
            header = this.headerFormatter.ToByteArray(frame);
            // Both checks must pass: the header has exactly FrameHeaderFormatter.SizeOf bytes, and
            // the size decoded from it equals frame.Size.
            if (header.Length != Storage.Frame.FrameHeaderFormatter.SizeOf)
            {
                Tracer.Write(
                    TraceCategory.Error,
                    TraceEventType.Warning,
                    "[FrameStreamWriter/CreateHeader] FrameHeaderFormatter.ToByteArray did not create the required size ({0} vs {1}).",
                    header.Length,
                    frame.Identity);
                return false;
            }

            if (Storage.Frame.FrameHeaderFormatter.CalculateSize(header) != frame.Size)
            {
                Tracer.Write(
                    TraceCategory.Error,
                    TraceEventType.Warning,
                    "[FrameStreamWriter/CreateHeader] {1}: Frame size in header ({0}) does not match expected size ({2}).",
                    Storage.Frame.FrameHeaderFormatter.CalculateSize(header),
                    frame.Size,
                    frame.Identity);
                return false;
            }

            return true;
        }

        private bool CreatePayload(NORRIRA.DataModel.Frame frame, out byte[] payload)
        {
            byte[] header;
            if (!this.CreateHeader(frame, out header))
            {
                payload = null;
                return false;
            }

            // The buffer is sized exactly to header plus frame.Size, and a MemoryStream over a
            // fixed array cannot grow. Frame data longer than Size therefore raises
            // NotSupportedException, while shorter data leaves trailing zero bytes.
            payload = new byte[header.Length + frame.Size];
            using (var ms = new MemoryStream(payload))
            {
                try
                {
                    ms.Write(header, 0, header.Length);
                    frame.WriteFrameData(ms);
                }
                catch (ArgumentNullException e)
                {
                    Tracer.Write(
                        TraceCategory.Error,
                        TraceEventType.Warning,
                        "[FrameStreamWriter/CreatePayload] {0}: Writing the frame data to stream failed. {1}",
                        frame.Identity,
                        e.Message);
                    return false;
                }
                catch (ArgumentOutOfRangeException e)
                {
                    Tracer.Write(
                        TraceCategory.Error,
                        TraceEventType.Warning,
                        "[FrameStreamWriter/CreatePayload] {0}: Writing the frame data to stream failed. {1}",
                        frame.Identity,
                        e.Message);
                    return false;
                }
                catch (NotSupportedException e)
                {
                    Tracer.Write(
                        TraceCategory.Error,
                        TraceEventType.Warning,
                        "[FrameStreamWriter/CreatePayload] {0}: Writing the frame data to stream failed. {1}",
                        frame.Identity,
                        e.Message);
                    return false;
                }
                catch (ArgumentException e)
                {
                    Tracer.Write(
                        TraceCategory.Error,
                        TraceEventType.Warning,
                        "[FrameStreamWriter/CreatePayload] {0}: Writing the frame data to stream failed. {1}",
                        frame.Identity,
                        e.Message);
                    return false;
                }
                catch (IOException e)
                {
                    Tracer.Write(
                        TraceCategory.Error,
                        TraceEventType.Warning,
                        "[FrameStreamWriter/CreatePayload] {0}: Writing the frame data to stream failed. {1}",
                        frame.Identity,
                        e.Message);
                    return false;
                }
                catch (Exception ex)
                {
                    Tracer.Write(
                        TraceCategory.Error,
                        TraceEventType.Warning,
                        "[FrameStreamWriter/CreatePayload] Unhandled exception ({0}).",
                        ex.ToString());

                    throw;
                }
            }

            return true;
        }

        private void WritePayload(NORRIRA.DataModel.Frame frame, byte[] payload)
        {
            this.outputStream.Write(payload, 0, payload.Length);

            if (this.tempStream == null)
            {
                return;
            }

            // The mirror is flushed on every write so that it holds every payload written since
            // the last Flush.
            this.tempStream.Write(payload, 0, payload.Length);
            this.tempStream.Flush();
        }

        private void WritePayloadAndFlush(NORRIRA.DataModel.Frame frame, byte[] payload)
        {
            // Runs inside WriteFrame's lock; Flush takes syncObject again, which works because the
            // lock is re-entrant on the same thread. Firing gotoState afterwards leaves the
            // flush-after-write mode once one frame has been written.
            this.WritePayload(frame, payload);
            this.Flush();
            this.stateMachine.Fire(this.gotoState);
        }

        private void WritePauseFrame(UtcTime utcTime)
        {
            // The marker is a one-byte frame; it goes straight to WritePayload, so it neither
            // updates lastFrameTime nor triggers a flush-write.
            DataFrame dataFrame = new DataFrame(MessageIdentity.FrameStreamWriterPause, utcTime, 1);
            
            ByteField pauseField = new ByteField(dataFrame);
            pauseField.Value = (byte)0;

            byte[] dataFrameBytes;
            if (!this.CreatePayload(dataFrame, out dataFrameBytes))
            {
                return;
            }

            this.WritePayload(dataFrame, dataFrameBytes);
        }



        private void WriteResumeFrame(UtcTime utcTime)
        {
            DataFrame dataFrame = new DataFrame(MessageIdentity.FrameStreamWriterResume, utcTime, 1);
            
            ByteField resumeField = new ByteField(dataFrame);
            resumeField.Value = (byte)0;

            byte[] dataFrameBytes;
            if (!this.CreatePayload(dataFrame, out dataFrameBytes))
            {
                return;
            }

            this.WritePayload(dataFrame, dataFrameBytes);
        }

        private UtcTime FrameTime
        {
            get
            {
                UtcTime time = UtcTime.Now;
                // The result is never earlier than lastFrameTime. With lastFrameTime at 100.5 s
                // and now at 101.2 s, 101.5 > 101.2, so it returns 100.5; at now = 102.0 it
                // returns 102.0.
                if (!((this.lastFrameTime.AddSeconds(1.0)) > time))
                {
                    return time;
                }
                return this.lastFrameTime;
            }
        }

        private void OnStateModeNormal()
        {
            this.gotoState = State.Normal;
        }

        private void OnStateFlushOnNextWrite()
        {
            this.writePayload = this.WritePayload;
        }

        private void OnStateFlushWrite()
        {
            this.writePayload = this.WritePayloadAndFlush;
        }

        private void OnPauseState()
        {
            // Skipping the marker when already paused keeps repeated Pause calls from writing
            // several pause frames.
            if (this.gotoState != State.Pause)
            {
                this.WritePauseFrame(this.FrameTime);
            }

            this.gotoState = State.Pause;
        }

        private void OnResume()
        {
            // The resume marker is written before firing Normal, so it lands in the stream ahead
            // of any frame written after resuming.
            this.WriteResumeFrame(this.FrameTime);
            this.stateMachine.Fire(State.Normal);
        }
    }
}
