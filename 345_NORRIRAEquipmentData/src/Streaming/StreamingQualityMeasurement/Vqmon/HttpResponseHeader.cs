
/*
 * Holds four HTTP response header values (cache control, content encoding, content length and
 * content type) as plain settable properties with no parsing or validation; the string values stay
 * null until assigned.
 */
namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    public class HttpResponseHeader
    {
        string cacheControl;
        string contentEncoding;
        /// <summary>
        /// As a long this can hold lengths above int.MaxValue; it starts at 0, so a length that was
        /// never set cannot be told apart from an empty body.
        /// </summary>
        long contentLength;
        string contentType;

        public string CacheControl
        {
            get
            {
                return this.cacheControl;
            }
            set
            {
                this.cacheControl = value;
            }
        }
        public string ContentEncoding
        {
            get
            {
                return this.contentEncoding;
            }
            set
            {
                this.contentEncoding = value;
            }
        }
        public long ContentLength
        {
            get
            {
                return this.contentLength;
            }
            set
            {
                this.contentLength = value;
            }
        }
        public string ContentType
        {
            get
            {
                return this.contentType;
            }
            set
            {
                this.contentType = value;
            }
        }
    }
}
