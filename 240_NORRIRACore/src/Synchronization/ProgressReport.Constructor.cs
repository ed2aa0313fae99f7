namespace NORRIRA.Core.Synchronization
{
    using System;

    public partial class ProgressReport
    {
        public ProgressReport(int percentage)
            : this(false, percentage, percentage + "%", false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressReport" /> class.
        /// </summary>
        /// <param name="isContinuous">Whether the progress has no percentage.</param>
        /// <param name="percentage">The percentage done, 0 to 100.</param>
        /// <param name="text">The progress text.</param>
        /// <param name="tooltipAction">Whether the progress method execution should be considered as task.</param>
        /// <exception cref="ArgumentNullException"><paramref name="text"/> is <see langword="null"/>.</exception>
        public ProgressReport(bool isContinuous, int percentage, string text, bool tooltipAction)
        {
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }

            this.IsContinuous = isContinuous;
            this.Percentage = percentage;
            this.Text = text;
            this.TooltipAction = tooltipAction;
        }
    }
}
