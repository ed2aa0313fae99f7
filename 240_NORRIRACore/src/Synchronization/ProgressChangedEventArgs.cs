namespace NORRIRA.Core.Synchronization
{
    using System;

    /// <summary>
    /// Provides information about a change in asynchronous operation progress.
    /// </summary>
    [Serializable]
    public class ProgressChangedEventArgs : EventArgs
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressChangedEventArgs" /> class.
        /// </summary>
        /// <param name="progress">The progress.</param>
        /// <param name="userState">State of the user.</param>
        public ProgressChangedEventArgs(ProgressReport progress, object userState)
        {
            this.Progress = progress;
            this.UserState = userState;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the progress.
        /// </summary>
        /// <value>The progress.</value>
        public ProgressReport Progress
        {
            get { return this.progress; }
            private set { this.progress = value; }
        }

        /// <summary>
        /// Gets the user state.
        /// </summary>
        /// <value>The user state.</value>
        public object UserState
        {
            get { return this.userState; }
            private set { this.userState = value; }
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// Field to back <see cref="Progress"/> property.
        /// </summary>
        private ProgressReport progress;

        /// <summary>
        /// Field to back <see cref="UserState"/> property/
        /// </summary>
        private object userState;
        #endregion
    }
}
