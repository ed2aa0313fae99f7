using NORRIRA.Domain.Properties;
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Core.Synchronization;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Represents a set used to provide data progress events.
    ///</summary>
    [Serializable]
    public class ServiceProgressEventArgs : ServiceEventArgs
    {
        #region Fields

        private ProgressReport progress;

        #endregion

        /// <summary>
        /// Progress of a running service session, as the service control reports it.
        /// </summary>
        public ServiceProgressEventArgs(Identity providerInstanceIdentity, Label providerLabel, ServiceIdentity serviceIdentity, int sessionIdentity, ProgressReport progress)
            : base(providerInstanceIdentity, providerLabel, serviceIdentity, sessionIdentity, ServiceStatus.Running)
        {
            Progress = progress;
        }

        #region Properties

        /// <summary>
        /// Gets a <see cref="ProgressReport"/> that represents the progress.
        /// </summary>
        /// <value>
        /// The <see cref="ProgressReport"/> that represents the progress.
        /// </value>
        public ProgressReport Progress
        {
            get { return progress; }
            private set { progress = value; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.Append(base.ToString());
            builder.Append(Resources.ServiceProgressEventArgs_ProgressArgIs);

            if (!Progress.IsContinuous)
            {
                builder.AppendFormat(Resources.ServiceProgressEventArgs_ProgressPercentageArgIs, Progress.Percentage);
            }

            builder.AppendFormat(Resources.ServiceProgressEventArgs_ProgressReportArgIs, Progress.Text);
            builder.AppendLine();

            return builder.ToString();
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <param name="maxLength">The maximum length.</param>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString(int maxLength)
        {
            var builder = new StringBuilder();
            builder.Append(base.ToString());
            builder.Append(Resources.ServiceProgressEventArgs_ProgressArgIs);

            if (Progress.IsContinuous)
            {
                builder.AppendFormat(Resources.ServiceProgressEventArgs_ProgressPercentageArgIs, Progress.Percentage);
            }

            builder.AppendFormat(Resources.ServiceProgressEventArgs_ProgressReportArgIs, Progress.Text);
            builder.AppendLine();

            return builder.ToString();
        }
        #endregion
    }
}
