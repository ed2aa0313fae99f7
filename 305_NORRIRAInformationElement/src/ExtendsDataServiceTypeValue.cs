/*
 * Maps each DataServiceType member to a display label and exposes the lookup as the StringValue
 * extension method. The static constructor fills a private dictionary once, before the first call,
 * and StringValue only reads it after that.
 */
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
    public static class ExtendsDataServiceTypeValue
    {
        #region Class Members

        /// <summary>
        /// Filled only by the static constructor and never modified afterwards, so every lookup
        /// sees the complete table.
        /// </summary>
        private static readonly Dictionary<DataServiceType, string> DataServiceTypeValueStrings;

        #endregion

        #region Methods

        /// <summary>
        /// Looks the value up in the table. For example, HttpPost gives "HTTP POST", while a value
        /// cast from an integer with no entry gives an empty string rather than null.
        /// </summary>
        public static string StringValue(this DataServiceType value)
        {
            string result;
            DataServiceTypeValueStrings.TryGetValue(value, out result);
            return result ?? string.Empty;
        }

        #endregion

        #region ctor

        static ExtendsDataServiceTypeValue()
        {
            // Built in a local and assigned to the field only at the end. Add throws on a repeated
            // key, so listing a member twice would make type initialization fail and every
            // StringValue call throw.
            Dictionary<DataServiceType, string> tempDataServiceTypeValueStrings =
                new Dictionary<DataServiceType, string>();

            tempDataServiceTypeValueStrings.Add(DataServiceType.None, "None");
            tempDataServiceTypeValueStrings.Add(DataServiceType.HttpGet, "HTTP GET");
            tempDataServiceTypeValueStrings.Add(DataServiceType.HttpPost, "HTTP POST");
            tempDataServiceTypeValueStrings.Add(DataServiceType.WapCL, "WAP CL");
            tempDataServiceTypeValueStrings.Add(DataServiceType.WapCO, "WAP CO");
            tempDataServiceTypeValueStrings.Add(DataServiceType.WapHttp, "WAP HTTP");
            tempDataServiceTypeValueStrings.Add(DataServiceType.EmailSend, "E-Mail Send");
            tempDataServiceTypeValueStrings.Add(DataServiceType.EmailReceive, "E-Mail Receive");
            tempDataServiceTypeValueStrings.Add(DataServiceType.FtpDownloadControl, "FTP Download Control Session");
            tempDataServiceTypeValueStrings.Add(DataServiceType.FtpDownloadData, "FTP Download Data Transfers");
            tempDataServiceTypeValueStrings.Add(DataServiceType.FtpUploadControl, "FTP Upload Control Session");
            tempDataServiceTypeValueStrings.Add(DataServiceType.FtpUploadData, "FTP Upload Data Transfers");
            DataServiceTypeValueStrings = tempDataServiceTypeValueStrings;
        }

        #endregion
    }
}
