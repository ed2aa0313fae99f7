namespace NORRIRA.Core.Trace
{
    using System;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
    using Microsoft.Practices.EnterpriseLibrary.Logging.Configuration;

    /// <summary>
    /// This exists to provide us with the ability to set the file name of the file trace listener to use the time stamp 
    /// of the computer, formatted in any way we like. The time stamps get written expressed in UTC time, and so this 
    /// allows us to use the time at the time of service start so we do not have to worry about time zones confusing us.
    /// </summary>
    /// <remarks>Must not be private, else the configuration builder will not be able to access the type.</remarks>
    public sealed class TimeStampableFlatFileTraceListenerData : FlatFileTraceListenerData
    {
        /// <summary>
        /// Initializes an instance of <see cref="TimeStampableFlatFileTraceListenerData"/>.
        /// </summary>
        public TimeStampableFlatFileTraceListenerData()
        {
        }

        /// <summary>
        /// Initializes the item.
        /// </summary>
        protected override void Init()
        {
            base.Init();
            base.FileName = FormatFileName(base.FileName, StartupTime);
        }

        /// <summary>
        /// Formats the specified <paramref name="initialFileName"/> with the current time, if we have not yet formatted the file name.
        /// </summary>
        /// <param name="initialFileName">The configured file name, possibly holding a date format placeholder.</param>
        /// <param name="dateTime">The time to insert into the file name.</param>
        /// <returns>The formatted file name.</returns>
        private static string FormatFileName(string initialFileName, DateTime dateTime)
        {
            if (string.IsNullOrEmpty(formattedFileName))
            {
                var match = FileNameDateFormatRegex.Match(initialFileName);
                formattedFileName = match.Success ? FileNameDateFormatRegex.Replace(initialFileName, dateTime.ToString(match.Groups["Format"].Value, CultureInfo.InvariantCulture)) : initialFileName;
            }
            return formattedFileName;
        }

        /// <summary>
        /// The formatted file name; empty until it has been formatted.
        /// </summary>
        private static string formattedFileName;

        /// <summary>
        /// The file name date format regex.
        /// </summary>
        private static readonly Regex FileNameDateFormatRegex;

        /// <summary>
        /// The startup time of the service.
        /// </summary>
        private static readonly DateTime StartupTime;

        /// <summary>
        /// Static constructor for the class.
        /// </summary>
        static TimeStampableFlatFileTraceListenerData()
        {
            FileNameDateFormatRegex = new Regex(@"(?<Date>\{date:(?<Format>.+)\})", RegexOptions.Compiled);
            StartupTime = DateTime.Now;
            formattedFileName = string.Empty;
        }
    }

}
