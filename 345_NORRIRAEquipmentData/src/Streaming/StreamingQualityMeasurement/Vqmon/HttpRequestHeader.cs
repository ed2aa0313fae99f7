
/*
 * Holds the three tokens of an HTTP request line (method, URI and version) as separate strings,
 * with no parsing or checking; each stays null until assigned.
 */
namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    public class HttpRequestHeader
    {
        /// <summary>
        /// Backing fields for the plain get/set properties below; the setters accept any value,
        /// including null or empty strings.
        /// </summary>
        string requestMethod;
        string requestUri;
        string requestVersion;

        public string RequestMethod
        {
            get 
            {
                return this.requestMethod;
            } 
            set 
            {
                this.requestMethod = value;
            }
        }
        public string RequestUri
        {
            get
            {
                return this.requestUri;
            }
            set
            {
                this.requestUri = value;
            }
        }
        public string RequestVersion
        {
            get
            {
                return this.requestVersion;
            }
            set
            {
                this.requestVersion = value;
            }
        }

    }
}
