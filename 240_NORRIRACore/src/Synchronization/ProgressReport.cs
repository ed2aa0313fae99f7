namespace NORRIRA.Core.Synchronization
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Encapsulates all information required to report progress.
    /// </summary>
    [Serializable]
    public partial class ProgressReport
    {
        #region Constructor

        #region ProgressReport(string)
        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressReport" /> class using a
        /// continuous progress and a text.
        /// </summary>
        /// <param name="text">The progress text.</param>
        /// <exception cref="ArgumentNullException"><paramref name="text"/> is <see langword="null"/> or empty.</exception>
        public ProgressReport(string text)
            : this(true, 0, text, false)
        {
        }
        #endregion

        #region ProgressReport(bool, string)
        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressReport" /> class using a
        /// continuous progress, a text and a value indicating if the progress method execution should be considered as task.
        /// </summary>
        /// <param name="tooltipAction">if set to <c>true</c> the progress method execution should be considered as task.</param>
        /// <param name="text">The progress text.</param>
        /// <exception cref="ArgumentNullException"><paramref name="text"/> is <see langword="null"/> or empty.</exception>
        public ProgressReport(bool tooltipAction, string text)
            : this(true, 0, text, tooltipAction)
        {
        }
        #endregion

        #region ProgressReport(int, string)
        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressReport" /> class using a
        /// percentage value and a text.
        /// </summary>
        /// <param name="percentage">The percentage value. Must be between <c>0</c> and <c>100</c>.</param>
        /// <param name="text">The progress text.</param>
        /// <exception cref="ArgumentException"><paramref name="percentage"/> is lower than <c>0</c> or greater than <c>100</c>.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="text"/> is <see langword="null"/> or empty.</exception>
        public ProgressReport(int percentage, string text)
            : this(false, percentage, text, false)
        {
        }
        #endregion

        #region ProgressReport(int, string, bool)
        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressReport" /> class using a
        /// percentage value, a text and a value indicating if the progress method execution should be considered as task.
        /// </summary>
        /// <param name="percentage">The percentage value. Must be between <c>0</c> and <c>100</c>.</param>
        /// <param name="text">The progress text.</param>
        /// <param name="tooTipAction">if set to <c>true</c> the progress method execution should be considered as task.</param>
        /// <exception cref="ArgumentException"><paramref name="percentage"/> is lower than <c>0</c> or greater than <c>100</c>.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="text"/> is <see langword="null"/> or empty.</exception>
        public ProgressReport(int percentage, string text, bool tooTipAction)
            : this(false, percentage, text, tooTipAction)
        {
        }
        #endregion

        #endregion

        #region Public Methods
        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            this.Percentage = 0;
            this.Text = null;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the progress percentage value.
        /// </summary>
        /// <value>The progress value.</value>
        public int Percentage
        {
            get { return this.percentage; }
            set 
            {
                if ((value < 0) || (value > 100))
                {
                    throw new ArgumentException(
                        string.Format(CultureInfo.InvariantCulture, Properties.Resources.ProgressPercentageException, value));
                }

                this.percentage = value;
            }
        }

        /// <summary>
        /// Gets or sets the progress text.
        /// </summary>
        /// <value>The progress text.</value>
        public string Text 
        {
            get { return this.text; }
            set { this.text = value; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has a continuous progress.
        /// </summary>
        /// <value><c>true</c> if this instance has a continuous progress; otherwise, <c>false</c>.</value>
        public bool IsContinuous
        {
            get { return this.isContinuous; }
            private set { this.isContinuous = value; }
        }

        /// <summary>
        /// Gets a value indicating whether progress method execution should be considered as task.
        /// </summary>
        /// <value><c>true</c> if progress method execution should be considered as task; otherwise, <c>false</c>.</value>
        public bool TooltipAction
        {
            get { return this.tooltipAction; }
            private set { this.tooltipAction = value; }
        }
        #endregion

        #region Private Fields
        /// <summary>
        /// The progress percentage value
        /// </summary>
        private int percentage;

        /// <summary>
        /// The progress text
        /// </summary>
        private string text;

        /// <summary>
        /// Value indicating whether the progress report has a continuous progress
        /// </summary>
        private bool isContinuous;

        /// <summary>
        /// Value indicating whether the progress method execution should be considered as a task
        /// </summary>
        private bool tooltipAction;
        #endregion
    }
}
