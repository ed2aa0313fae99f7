/*
 * Classifies the text of HTTP traffic as streaming, player or video requests and responses, and
 * extracts FLV or MP4 metadata from packet payloads. Each check splits a newline-separated regex
 * list from DataServicesConfiguration and stops at the first pattern that matches: requests are
 * tested on their first line, responses and metadata on the whole text. A matching response counts
 * only if its Content-Type contains one of the configured content types for that category.
 * Metadata parsing tries MP4 from the raw packet payload first, then FLV from the text's ASCII
 * bytes, and rejects results whose duration or size fails a range check. The tracer only receives
 * diagnostics, and the class keeps no state between calls.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Equipment.Data.Streaming.StreamingQualityMeasurement.Vqmon
{
    public class TcpYoutubeParser
    {
        private readonly ITracer tracer;

        public TcpYoutubeParser(ITracer tracer)
        {
            this.tracer = tracer;
        }

        /// <summary>
        /// Returns true and a parsed header when data starts with "GET " and its first line matches
        /// any configured streaming-request pattern; otherwise the header stays null. An empty
        /// pattern string splits into one empty pattern, which matches every first line.
        /// </summary>
        public bool TryParseStreamingRequest(string data, out HttpRequestHeader httpRequestHeader)
        {
            var isMatched = false;
            httpRequestHeader = null;

            // The prefix check is case-sensitive and needs the trailing space, so only GET
            // requests are considered.
            if (!data.StartsWith("GET "))
                return isMatched;
            var index = data.IndexOf("\r\n");

            // -1 means no line end is present yet, so a request without a CRLF is not matched; 0
            // would mean an empty first line.
            if (index <= 0)
                return isMatched;

            var patterns = DataServicesConfiguration.TcpStreamingStreamingRequestPattern.Split('\n');
            // Only the request line is tested, so header lines can never cause a match.
            var firstLine = data.Remove(index);

            foreach (var t in patterns)
            {
                var pattern = t;
                var regex = new Regex(pattern);

                if (!regex.Match(firstLine).Success)
                    continue;

                // The whole data is parsed, not just the first line, and the first matching
                // pattern ends the search.
                httpRequestHeader = ParseRequest(data);
                isMatched = true;
                break;
            }

            return isMatched;
        }

        /// <summary>
        /// The first pattern that matches the whole text decides the outcome: the header is parsed
        /// and the loop ends whether or not the content type qualifies, so a non-null header can
        /// come back with a false result.
        /// </summary>
        public bool TryParseStreamingResponse(string data, out HttpResponseHeader httpResponseHeader)
        {
            var isMatched = false;
            httpResponseHeader = null;

            var patterns = DataServicesConfiguration.TcpStreamingResponsePattern.Split('\n');
            if (patterns.Length == 0)
                return isMatched;

            foreach (var t in patterns)
            {
                var pattern = t;
                var regex = new Regex(pattern);

                if (!regex.Match(data).Success)
                    continue;

                httpResponseHeader = ParseResponse(data);

                // A response without a Content-Type header cannot be classified as streaming.
                if (string.IsNullOrEmpty(httpResponseHeader.ContentType))
                    break;

                // determine if this is a streaming response:
                var contentTypes =
                    DataServicesConfiguration.TcpStreamingStreamingResponseContentType.Split('\n');

                if (contentTypes.Length == 0)
                    break;

                foreach (var ct in contentTypes)
                {
                    // Contains is an ordinal, case-sensitive substring test on the raw value,
                    // which still holds the space after the colon; for example, " video/mp4"
                    // contains "video/mp4".
                    if (!httpResponseHeader.ContentType.Contains(ct))
                        continue;

                    isMatched = true;
                    break;
                }
                break;
            }
            return isMatched;
        }

        /// <summary>
        /// Same steps as TryParseStreamingRequest, but with the player-request patterns.
        /// </summary>
        public bool TryParsePlayerRequest(string data, out HttpRequestHeader httpRequestHeader)
        {
            var isMatched = false;
            httpRequestHeader = null;

            if (!data.StartsWith("GET "))
                return isMatched;
            var index = data.IndexOf("\r\n");

            if (index <= 0)
                return isMatched;

            var patterns = DataServicesConfiguration.TcpStreamingPlayerRequestPattern.Split('\n');
            var firstLine = data.Remove(index);

            foreach (var t in patterns)
            {
                var pattern = t;
                var regex = new Regex(pattern);

                if (!regex.Match(firstLine).Success)
                    continue;

                httpRequestHeader = ParseRequest(data);
                isMatched = true;
                break;
            }

            return isMatched;
        }

        /// <summary>
        /// Same steps as TryParseStreamingResponse, sharing its response patterns but checking
        /// against the player content types.
        /// </summary>
        public bool TryParsePlayerResponse(string data, out HttpResponseHeader httpResponseHeader)
        {
            var isMatched = false;
            httpResponseHeader = null;

            var patterns = DataServicesConfiguration.TcpStreamingResponsePattern.Split('\n');
            if (patterns.Length == 0)
                return isMatched;

            foreach (var t in patterns)
            {
                var pattern = t;
                var regex = new Regex(pattern);

                if (!regex.Match(data).Success)
                    continue;

                httpResponseHeader = ParseResponse(data);
                if (string.IsNullOrEmpty(httpResponseHeader.ContentType))
                    break;

                // determine if this is a streaming response:
                var contentTypes =
                    DataServicesConfiguration.TcpStreamingPlayerResponseContentType.Split('\n');
                if (contentTypes.Length == 0)
                    break;

                foreach (var ct in contentTypes)
                {
                    if (!httpResponseHeader.ContentType.Contains(ct))
                        continue;

                    isMatched = true;
                    break;
                }
                break;
            }
            return isMatched;
        }

        /// <summary>
        /// Same steps as the other request checks, but with the video-request patterns.
        /// </summary>
        public bool TryParseVideoRequest(string data, out HttpRequestHeader httpRequestHeader)
        {
            var isMatched = false;
            httpRequestHeader = null;

            if (!data.StartsWith("GET "))
                return isMatched;

            var patterns = DataServicesConfiguration.TcpStreamingVideoRequestPattern.Split('\n');
            var index = data.IndexOf("\r\n", StringComparison.Ordinal);

            if (index <= 0)
                return isMatched;

            var firstLine = data.Remove(index);

            foreach (var t in patterns)
            {
                var pattern = t;
                var regex = new Regex(pattern);

                if (!regex.Match(firstLine).Success)
                    continue;

                httpRequestHeader = ParseRequest(data);
                isMatched = true;
                break;
            }

            return isMatched;
        }

        /// <summary>
        /// Same steps as the other response checks, but with the video content types and no early
        /// exit on empty lists.
        /// </summary>
        public bool TryParseVideoResponse(string data, out HttpResponseHeader httpResponseHeader)
        {
            var isMatched = false;
            httpResponseHeader = null;

            var patterns = DataServicesConfiguration.TcpStreamingResponsePattern.Split('\n');

            foreach (var t in patterns)
            {
                var pattern = t;
                var regex = new Regex(pattern);

                if (!regex.Match(data).Success)
                    continue;

                httpResponseHeader = ParseResponse(data);
                if (string.IsNullOrEmpty(httpResponseHeader.ContentType))
                    break;

                // determine if this is a streaming response:
                var contentTypes =
                    DataServicesConfiguration.TcpStreamingVideoResponseContentType.Split('\n');

                foreach (var ct in contentTypes)
                {
                    if (!httpResponseHeader.ContentType.Contains(ct))
                        continue;

                    isMatched = true;
                    break;
                }
                break;
            }

            // httpResponseHeader is non-null once any pattern has matched, so this traces every
            // parsed response, including ones whose content type did not qualify and that return
            // false.
            if (httpResponseHeader != null)
                tracer.Write("Youtube image/png31 or 80 response, the data is ku -- '{0}'.", data);

            return isMatched;
        }

        /// <summary>
        /// The MP4 parse reads the packet's raw payload and the FLV parse works from the text
        /// alone; the first that succeeds is returned as MetaDataBase. When the result is false,
        /// metaData is null even if a parser built a rejected object.
        /// </summary>
        public bool TryParseMetaData(TcpPacket tcpPacket, string data, out MetaDataBase metaData)
        {
            metaData = null;
            FlvMetaData flvMetaData = null;
            Mp4MetaData mp4MetaData = null;

            if (TryParseMetaData(tcpPacket, data, out mp4MetaData))
            {
                metaData = mp4MetaData;
                return true;
            }
            
            if (TryParseMetaData(data, out flvMetaData))
            {
                metaData = flvMetaData;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Any length other than 8 gives 0. The reversal happens in place, so the caller's array
        /// changes. BitConverter reads in the host's byte order, so reversing lets big-endian bytes
        /// read correctly on a little-endian host.
        /// </summary>
        private static double ByteArrayToDouble(byte[] bytes, bool readInReverse)
        {
            if (bytes.Length != 8)
                return 0;

            if (readInReverse)
                Array.Reverse(bytes);
            return BitConverter.ToDouble(bytes, 0);
        }

        /// <summary>
        /// Splits a GET request into its URI and version. For example, "GET /v?id=1
        /// HTTP/1.1\r\nHost: a" gives RequestUri "/v?id=1 " (the trailing space is kept) and
        /// RequestVersion "1.1".
        /// </summary>
        private HttpRequestHeader ParseRequest(string data) 
        {
            var header = new HttpRequestHeader();
            header.RequestMethod = "GET ";
            var target = "GET ";
            // Everything after the first "GET " is taken first and trimmed down afterwards.
            header.RequestUri = data.Substring(data.IndexOf(target) + target.Length);
            target = "HTTP/";
            var versionIndex = header.RequestUri.IndexOf(target);
            // Without "HTTP/", the version is empty and the URI runs to the end of the first line,
            // or to the end of data if there is no CRLF.
            if (versionIndex < 0)
            {
                header.RequestVersion = string.Empty;
                var uriLineEnd = header.RequestUri.IndexOf("\r\n");
                if (uriLineEnd >= 0)
                    header.RequestUri = header.RequestUri.Remove(uriLineEnd);
                return header;
            }
            // The version is read before the URI is shortened, because both are cut from the same
            // RequestUri string.
            header.RequestVersion = header.RequestUri.Substring(versionIndex + target.Length);
            header.RequestUri = header.RequestUri.Remove(versionIndex);
            var versionLineEnd = header.RequestVersion.IndexOf("\r\n");
            if (versionLineEnd >= 0)
                header.RequestVersion = header.RequestVersion.Remove(versionLineEnd);
            return header;
        }

        /// <summary>
        /// Each header is found by searching for CRLF plus its exact, case-sensitive name, so the
        /// status line is never matched. The value starts just after the colon, ends at the next
        /// CRLF and keeps its leading whitespace, and a missing header becomes an empty string. For
        /// example, "HTTP/1.1 200 OK\r\nContent-Type: video/mp4\r\nContent-Length: 500\r\n" gives
        /// ContentType " video/mp4" and ContentLength 500.
        /// </summary>
        private HttpResponseHeader ParseResponse(string data)
        {
            var header = new HttpResponseHeader();
            var endIndex = 0;

            var token = "\r\nCache-Control:";
            header.CacheControl = (data.IndexOf(token) > 0) ? data.Substring(data.IndexOf(token) + token.Length) : string.Empty;
            endIndex = header.CacheControl.IndexOf("\r\n") == (-1) ? header.CacheControl.Length - 1 : header.CacheControl.IndexOf("\r\n");
            // The empty check guards Remove: for an empty value endIndex is -1, which Remove would
            // reject with an exception.
            header.CacheControl = string.IsNullOrEmpty(header.CacheControl) ? string.Empty : header.CacheControl.Remove(endIndex);

            token = "\r\nContent-Type:";
            header.ContentType = (data.IndexOf(token) > 0) ? data.Substring(data.IndexOf(token) + token.Length) : string.Empty;
            endIndex = (header.ContentType.IndexOf("\r\n") == (-1)) ? header.ContentType.Length - 1 : header.ContentType.IndexOf("\r\n");
            header.ContentType = string.IsNullOrEmpty(header.ContentType) ? string.Empty : header.ContentType.Remove(endIndex);

            token = "\r\nContent-Encoding:";
            header.ContentEncoding = (data.IndexOf(token) > 0) ? data.Substring(data.IndexOf(token) + token.Length) : string.Empty;
            endIndex = header.ContentEncoding.IndexOf("\r\n") == (-1) ? header.ContentEncoding.Length - 1 : header.ContentEncoding.IndexOf("\r\n");
            header.ContentEncoding = string.IsNullOrEmpty(header.ContentEncoding) ? string.Empty : header.ContentEncoding.Remove(endIndex);

            token = "\r\nContent-Length:";
            string contentLength = (data.IndexOf(token) > 0) ? data.Substring(data.IndexOf(token) + token.Length) : string.Empty;
            endIndex = (contentLength.IndexOf("\r\n") == (-1)) ? contentLength.Length - 1 : contentLength.IndexOf("\r\n");
            long parsedContentLength;
            // long.TryParse accepts the leading space left after the colon; a missing or
            // unparsable length becomes 0.
            header.ContentLength = !string.IsNullOrEmpty(contentLength) && long.TryParse(contentLength.Remove(endIndex), out parsedContentLength)
                ? parsedContentLength
                : 0;
            return header;
        }

        /// <summary>
        /// Copies buffer.Length bytes starting one byte after the token's first occurrence in
        /// strData. The character index is used as a byte index into data, which holds when data is
        /// the one-byte-per-character ASCII encoding of strData, as in ParseMetaData.
        /// </summary>
        private static bool TryReadTokenValue(byte[] data, string strData, string token, byte[] buffer)
        {
            var indexOfToken = strData.IndexOf(token);
            if (indexOfToken == -1)
                return false;

            var offset = indexOfToken + token.Length + 1;
            // Rejects values that would run past the end of data. For example, 20 bytes of data,
            // an 8-byte buffer and a 4-character token at index 10 give offset 15, and since 15 >
            // 12 the result is false.
            if (offset < 0 || offset > data.Length - buffer.Length)
                return false;

            Array.Copy(data, offset, buffer, 0, buffer.Length);
            return true;
        }

        /// <summary>
        /// Reads each configured token's value as an 8-byte double stored in reversed byte order.
        /// One buffer is reused for every field, and each successful read overwrites it before
        /// conversion, so the in-place reversal never carries into the next value.
        /// </summary>
        private FlvMetaData ParseMetaData(byte[] data, string strData)
        {
            var metaData = new FlvMetaData();
            var completedBytes = new byte[8];

            var token = DataServicesConfiguration.TcpDurationToken;
            // Duration and TotalDuration keep whatever value FlvMetaData starts with when their
            // token is absent, while the later fields are set to 0 explicitly.
            if (TryReadTokenValue(data, strData, token, completedBytes))
            {
                metaData.Duration = ByteArrayToDouble(completedBytes, true);
            }

            token = DataServicesConfiguration.TcpTotalDurationToken;
            if (TryReadTokenValue(data, strData, token, completedBytes))
            {
                metaData.TotalDuration = ByteArrayToDouble(completedBytes, true);
            }

            token = DataServicesConfiguration.TcpWidthToken;
            metaData.Width = TryReadTokenValue(data, strData, token, completedBytes) ? ByteArrayToDouble(completedBytes, true) : 0;

            token = DataServicesConfiguration.TcpHeightToken;
            metaData.Height = TryReadTokenValue(data, strData, token, completedBytes) ? ByteArrayToDouble(completedBytes, true) : 0;

            token = DataServicesConfiguration.TcpVideoDataRateToken;
            metaData.VideoDataRate = TryReadTokenValue(data, strData, token, completedBytes) ? ByteArrayToDouble(completedBytes, true) : 0;

            token = DataServicesConfiguration.TcpAudioDataRateToken;
            metaData.AudioDataRate = TryReadTokenValue(data, strData, token, completedBytes) ? ByteArrayToDouble(completedBytes, true) : 0;

            token = DataServicesConfiguration.TcpTotalDataRateToken;
            metaData.TotalDataRate = TryReadTokenValue(data, strData, token, completedBytes) ? ByteArrayToDouble(completedBytes, true) : 0;

            token = DataServicesConfiguration.TcpFrameRateToken;
            metaData.FrameRate = TryReadTokenValue(data, strData, token, completedBytes) ? ByteArrayToDouble(completedBytes, true) : 0;

            token = DataServicesConfiguration.TcpByteLengthToken;
            metaData.ByteLength = TryReadTokenValue(data, strData, token, completedBytes) ? ByteArrayToDouble(completedBytes, true) : 0;

            // calculate the file size using formula: 
            // ((Video Data Rate + Audio Data Rate) * Duration) / 8
            metaData.FileSize = ((Math.Round(metaData.VideoDataRate, 2) + Math.Round(metaData.AudioDataRate, 2)) * Math.Round(metaData.Duration, 2)) / 8;

            // FileSize is computed from values rounded to two decimals. For example, VideoDataRate
            // 500, AudioDataRate 128 and Duration 60 give (628 × 60) / 8 = 4710.
            return metaData;
        }

        /// <summary>
        /// The first pattern that matches the text decides the result, and metaData is returned
        /// even when it is rejected.
        /// </summary>
        private bool TryParseMetaData(string data, out FlvMetaData metaData)
        {
            var isMatched = false;
            metaData = null;

            var patterns = DataServicesConfiguration.TcpStreamingFlvMetaDataPattern.Split('\n');
            foreach (var t in patterns)
            {
                var regex = new Regex(t);

                if (!regex.Match(data).Success)
                    continue;

                metaData = ParseMetaData(Encoding.ASCII.GetBytes(data), data);
                // Accepts only a Duration that fits in a TimeSpan and a positive ByteLength; a NaN
                // Duration fails the comparison and is rejected.
                if (metaData.Duration <= TimeSpan.MaxValue.TotalSeconds && metaData.ByteLength > 0)
                    isMatched = true;
                else
                    tracer.Write("Youtube flv metadata read error -- 'Duration: {0}, ByteLength: {1}'."
                                 , metaData.Duration, metaData.ByteLength);
                break;
            }
            return isMatched;
        }

        /// <summary>
        /// Finds the mdat box in the text and decodes Mp4MetaData from the packet payload, starting
        /// the cursor at that box.
        /// </summary>
        private bool TryParseMetaData(TcpPacket tcpPacket, string data, out Mp4MetaData metaData)
        {
            const string mdatType = "mdat";
            const int mdatTypeLength = 4;

            var isMatched = false;
            metaData = null;
            var patterns = DataServicesConfiguration.TcpStreamingMp4MetaDataPattern.Split('\n');

            foreach (var t in patterns)
            {
                var regex = new Regex(t);

                if (!regex.Match(data).Success)
                    continue;
                
                var mdatIndex = data.IndexOf(mdatType);
                // Steps back over the 4-byte size field that comes before a box type in MP4, so
                // the offset points at the start of the mdat box. The text index is used directly
                // as a byte offset into Payloads.
                mdatIndex = mdatIndex - mdatTypeLength;
                // This also rejects a missing "mdat", since index -1 becomes -5, and one found
                // within the first 4 characters.
                if (mdatIndex < 0 || mdatIndex >= tcpPacket.Payloads.Length)
                {
                    tracer.Write("Youtube metadata read error -- 'mdat box not found'.");
                    break;
                }
                
                var dataFrame = new DataFrame(tcpPacket.Payloads, tcpPacket.Payloads.Length);
                var cursor = new Cursor<byte>(tcpPacket.Payloads.Length, false);
                var decoderContext = new DecoderContext();

                cursor.ArrayIndex = cursor.ArrayIndex + mdatIndex;
                metaData = new Mp4MetaData();
                metaData.Decode(dataFrame, cursor, decoderContext);

                // The cast applies to Duration before the division, so the division is
                // floating-point and never throws. A zero TimeScale with a positive Duration gives
                // infinity, which fails the check.
                if ((double) metaData.Duration/metaData.TimeScale <= TimeSpan.MaxValue.TotalSeconds &&
                    metaData.Size > 0)
                    isMatched = true;
                
                else
                    tracer.Write("Youtube metadata read error -- 'Duration: {0}, TimeScale: {1}, Size: {2}'."
                                 , metaData.Duration, metaData.TimeScale, metaData.Size);
                break;
            }
            return isMatched;
        }

        /// <summary>
        /// Reports only whether any configured unsupported-metadata pattern matches the text;
        /// nothing is parsed.
        /// </summary>
        public bool TryParseUnsupportedMetaData(TcpPacket tcpPacket, string data)
        {
            var isMatched = false;

            var patterns = DataServicesConfiguration.TcpStreamingUnsupportedMetaDataPattern.Split('\n');

            foreach (var t in patterns)
            {
                var regex = new Regex(t);

                if (!regex.Match(data).Success)
                    continue;

                isMatched = true;
                break;
            }
            return isMatched;
        }
    }
}
