using System.IO;
using Stateless;

namespace NORRIRA.Route.Storage
{
    /// <summary>
    /// The constructor and state machine set-up the other half of FrameStreamWriter calls.
    /// </summary>
    public partial class FrameStreamWriter
    {
        public FrameStreamWriter(Stream output, bool paused = false)
        {
            this.outputStream = output;
            this.headerFormatter = new Storage.Frame.FrameHeaderFormatter();
            this.syncObject = new object();
            this.writePayload = this.WritePayload;
            this.gotoState = paused ? State.Pause : State.Normal;
            this.stateMachine = new StateMachine<State, State>(this.gotoState);

            this.stateMachine.Configure(State.Normal)
                .OnEntry(this.OnStateModeNormal)
                .OnEntry(this.OnStateFlushOnNextWrite)
                .Permit(State.Flush, State.Flush)
                .Permit(State.Pause, State.Pause)
                .Ignore(State.Normal)
                .Ignore(State.Resume);

            this.stateMachine.Configure(State.Flush)
                .OnEntry(this.OnStateFlushWrite)
                .Permit(State.Normal, State.Normal)
                .Permit(State.Pause, State.Pause)
                .Permit(State.Resume, State.Resume)
                .Ignore(State.Flush);

            this.stateMachine.Configure(State.Pause)
                .OnEntry(this.OnPauseState)
                .OnEntry(this.OnStateFlushOnNextWrite)
                .Permit(State.Flush, State.Flush)
                .Permit(State.Resume, State.Resume)
                .Ignore(State.Pause)
                .Ignore(State.Normal);

            this.stateMachine.Configure(State.Resume)
                .OnEntry(this.OnResume)
                .Permit(State.Normal, State.Normal);
        }
    }
}
