namespace NORRIRA.Domain.Notification
{
    /// <summary>
    /// UIThread is 1 and BackgroundThread is 2 despite the declaration order, so keep these
    /// numbers.
    /// </summary>
    public enum ThreadCallbackContext
    {
        /// <summary>
        /// Runs on the thread of the publisher
        /// </summary>
        PublisherThread = 0,

        /// <summary>
        /// Runs on a background thread
        /// </summary>
        BackgroundThread = 2,

        /// <summary>
        /// Retrieves the user interface dispatcher of the application, runs on UI thread
        /// </summary>
        UIThread = 1,

        BackgroundProcessing = BackgroundThread,

        // The name service control gives a background (worker) thread.
        Worker = BackgroundThread,

        // The name the route diary server gives the publisher's thread.
        Find = PublisherThread,

        // The name the performance counter activator gives a thread other than the publisher's.
        Indirect = BackgroundThread,

        // The name the route reader manager subscribes with (the host's module notifications reach it as published).
        Host = PublisherThread,

        // The Qualcomm driver's (029) name: any thread will do, so the publisher's own (no marshalling; a guess).
        AnyThread = PublisherThread,
    }
}
