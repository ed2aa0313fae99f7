namespace NORRIRA.Equipment.Qualcomm.Requests
{
    using System;

    /// <summary>
    /// This is a generic periodic sender.
    /// It should be used when a request is sent periodically from the equipment.
    /// </summary>
    public class PeriodicRequest : QualcommChannelModule
    {
        /// <summary>
        /// Holds the instance of the synchronize timer object
        /// </summary>
        private SynchronizeTimer timer;

        /// <summary>
        /// Holds the read-only reference for the request data
        /// </summary>
        private readonly Core.Data request;

        /// <summary>
        /// Initializes a new instance of the <see cref="PeriodicRequest"/> class.
        /// </summary>
        /// <param name="message">Periodic request message</param>
        /// <param name="interval">Interval between individual request</param>
        public PeriodicRequest(Message.IMessage message, TimeSpan interval)
        {
            this.request = new Core.Data(message.Request);
            this.timer = new SynchronizeTimer(interval.TotalMilliseconds);
            this.timer.Elapsed += (sender, args) => OnRequestTimerElapsed();
        }

        /// <summary>
        /// Called before the channel module is activated.
        /// </summary>
        protected override void OnAttachSynchronizer()
        {
            this.AddTimer(this.timer);
            base.OnAttachSynchronizer();
        }

        /// <summary>
        /// Deactivates the instance and its children.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing && this.timer != null)
            {
                ChannelModule.RemoveTimer(this.timer);
                this.timer = null;
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Called when the equipment control is activated.
        /// </summary>
        protected override void OnActivate()
        {
            base.OnActivate();
            if (this.timer != null)
                this.timer.Start();
        }

        /// <summary>
        /// Called when the equipment control is deactivated.
        /// </summary>
        protected override void OnDeactivate()
        {
            if (this.timer != null)
                this.timer.Stop();
            base.OnDeactivate();
        }

        /// <summary>
        /// Sends a periodic request through the quanlcomm equipment.
        /// </summary>
        protected virtual void OnRequestTimerElapsed()
        {
            SendRequest(request);
        }
    }
}
