using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using NORRIRA.Business;
using NORRIRA.Core.Trace;

namespace NORRIRA.Services
{
    /// <summary>
    /// This class is responsible for the parsing of a html page and its associated references.
    /// </summary>
    [Serializable]
    public class HtmlParser
    {
        #region Private Members
        enum State { START, INSIDE_TAG, INSIDE_COMMENT };
        private bool m_wapParsing = false;
        private bool m_foundOnEvent = false;
        private State m_state = State.START;
        
        StringBuilder m_text = new StringBuilder();
        TagChecker m_tagChecker = new TagChecker();
        List<Func<string, bool>> m_tagCheckList = new List<Func<string, bool>>();
        
        Uri m_streamingUri;
        string m_lastTagValue;
        StringBuilder m_tagValue = new StringBuilder();
        string m_streamingLink;

        #endregion Private Members

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="HtmlParser"/> class.
        /// </summary>
        public HtmlParser() : this(false)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="HtmlParser"/> class.
        /// </summary>
        /// <param name="wapParsing">
        /// If set to <see langword="true"/> enable WML parsing e.g. wap1 and wap2.
        /// Default value is <see langword="false"/>.
        /// </param>
        public HtmlParser(bool wapParsing)
        {
            m_wapParsing = wapParsing;

            // The order of insertion is important.
            m_tagCheckList.Add(m_tagChecker.CheckFrameTag);
            m_tagCheckList.Add(m_tagChecker.CheckIframeTag);
            m_tagCheckList.Add(m_tagChecker.CheckImageTag);
            m_tagCheckList.Add(m_tagChecker.CheckLinkTag);
            m_tagCheckList.Add(m_tagChecker.CheckScriptTag);
            m_tagCheckList.Add(m_tagChecker.CheckTableTag);
            m_tagCheckList.Add(m_tagChecker.CheckTableDataTag);
        }
        #endregion

        #region Events
        /// <summary>
        /// Occurs when a reference has been found in the content.
        /// </summary>
        public event Action<Uri> ReferenceFound = foundReference => { };
        
        /// <summary>
        /// Occurs when bytes has been transfered as part of parsing a HTML page.
        /// </summary>
        public event Action<uint> DataTransferred = bytesReceived => { };

        #endregion Events

        #region Public methods

        /// <summary>
        /// Parse a html content read from <paramref name="stream"/> and its associated references.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> to parse.</param>
        public void Parse(Stream stream)
        {
            Parse(stream, string.Empty, Encoding.Default);
        }

        /// <summary>
        /// Parse a html content read from <paramref name="stream"/> and its associated references.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> to parse.</param>
        /// <param name="contentType">The content type.</param>
        public void Parse(Stream stream, string contentType, Encoding encoding)
        {
            var expression = new Regex(@"text/html(?>.*)");
            if (expression.IsMatch(contentType))
            {
                IncrementalParse(stream, encoding);
            }
            else
            {
                ReadContent(stream);
            }
        }

        /// <summary>
        /// Parse a html content read from <paramref name="stream"/> and its associated references 
        /// looking for a streaming reference matching <paramref name="streamingLink"/>.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> to parse.</param>
        /// <param name="contentType">The content type.</param>
        /// <param name="streamingLink">streaming reference to be found.</param>
        /// <returns>The streaming reference found in the HTML.</returns>
        public Uri Parse(Stream stream, string contentType, Encoding encoding, string streamingLink )
        {
            m_streamingUri = null;
            m_streamingLink = streamingLink;
            m_tagCheckList.Clear();
            m_tagCheckList.Add(m_tagChecker.CheckATag);
            m_tagCheckList.Add(m_tagChecker.CheckEndATag);
            ReferenceFound += OnStreamingLinkFound;
            Parse(stream, contentType, encoding);
            ReferenceFound -= OnStreamingLinkFound;

            return m_streamingUri;
        }

        /// <summary>
        /// Parse a html content in a byte array and its associated references 
        /// looking for a streaming reference matching <paramref name="streamingLink"/>.
        /// </summary>
        /// <param name="content">A byte array containing the content to be parsed.</param>
        /// <param name="contentType">The content type.</param>
        /// <param name="streamingLink">streaming reference to be found.</param>
        /// <returns>The streaming reference found in the HTML.</returns>
        public Uri Parse(byte[] content, string contentType, Encoding encoding, string streamingLink)
        {
			Uri streamingUri = null;
            if (content != null)
            {
                using (var stream = new MemoryStream(content))
                {
					streamingUri = Parse(stream, contentType, encoding, streamingLink);
				}
            }
			return streamingUri;
        }

        #endregion Public methods

        #region Internal methods
        /// <summary>
        /// Scans the specified character for tag.
        /// </summary>
        /// <param name="ch">The character to check for tag.</param>
        /// <returns>
        ///   <see langword="true"/> if it is a tag, otherwise <see langword="false"/>.
        /// </returns>
        internal bool LookForTag(char ch)
        {
            bool isTag = false;

            switch (m_state)
            {
                case State.START:
                    {
                        if (ch == '<')
                        {
                            m_lastTagValue = m_tagValue.ToString();
                            m_tagValue.Remove(0, m_tagValue.Length);
                            m_text.Remove(0, m_text.Length);
                            m_state = State.INSIDE_TAG;
                            break;
                        }
                        m_tagValue.Append(ch);
                        break;
                    }
                case State.INSIDE_COMMENT:
                    {
                        if (string.IsNullOrEmpty(m_text.ToString()))
                        {
                            if (ch == '-')
                            {
                                m_text.Append(ch);
                            }
                            break;
                        }

                        if (m_text.ToString() == "COMMENT_DASH")
                        {
                            if (ch == '-')
                            {
                                m_text.Append(ch);
                            }
                            else
                            {
                                m_text.Remove(0, m_text.Length);
                            }
                            break;
                        }

                        if (m_text.ToString() == "-->")
                        {
                            if (ch == '>')
                            {
                                m_state = State.START;
                            }
                            else if (ch != ' ')
                            {
                                m_text.Remove(0, m_text.Length);
                            }
                        }
                        break;
                    }
                case State.INSIDE_TAG:
                    {
                        if (ch == '<')
                        {
                            m_text.Remove(0, m_text.Length);
                            break;
                        }

                        if (ch == '>')
                        {
                            isTag = true;
                            m_state = State.START;
                            break;
                        }

                        m_text.Append(ch);
                        if (m_text.ToString() == "<!--")
                        {
                            m_state = State.INSIDE_COMMENT;
                            m_text.Remove(0, m_text.Length);
                        }
                        break;
                    }
            }

            return isTag;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Parse the specified <paramref name="stream"/> and does its references processing incrementally.
        /// </summary>
        /// <param name="stream">The stream.</param>
        private void IncrementalParse(Stream stream, Encoding encoding)
        {
            int bufferSize = 1024;

            byte[] byteBuffer = new byte[bufferSize];
            int byteIndex = 0;
            int bytesRead = stream.Read(byteBuffer, 0, bufferSize);
            StringBuilder stringBuilder = new StringBuilder(encoding.GetString(byteBuffer, 0, bytesRead));
            this.SignalDataTransferred((uint)bytesRead);
            bool processingScript = false;

            //run till end of the stream
            while (bytesRead > 0)
            {
                if (byteIndex == bytesRead)
                {
                    bytesRead = stream.Read(byteBuffer, 0, bufferSize);
                    //callback on data receive
                    stringBuilder.Append(encoding.GetString(byteBuffer, 0, bytesRead));
                    SignalDataTransferred((uint)bytesRead);
                    byteIndex = 0;
                }

                //one char at a time
                while (!LookForTag(encoding.GetChars(byteBuffer, byteIndex++, 1)[0]))
                {
                    if (byteIndex == bytesRead)
                    {
                        bytesRead = stream.Read(byteBuffer, 0, bufferSize);
                        //callback on data receive
                        stringBuilder.Append(encoding.GetString(byteBuffer, 0, bytesRead));
                        SignalDataTransferred((uint)bytesRead);
                        byteIndex = 0;

                        if (bytesRead == 0)
                        {
                            break;
                        }
                    }
                }

                if (bytesRead <= 0)
                {
                    break;
                }

                //tag found
                string lowerText = m_text.ToString();

                //look for end of script
                if (processingScript)
                {
                    processingScript = !TagChecker.CheckInlinedScriptEnd(lowerText);
                }
                else
                {
                    processingScript = TagChecker.CheckInlinedScriptStart(lowerText);
                }

                //look for reference
                if (!processingScript)
                {
                    //found something interesting?
                    Uri reference = FindReference(lowerText);
                    if (reference != null)
                    {
                        //return embedded reference
                        this.ReferenceFound(reference.ExpandEntities());
                    }
                }
            }

            //trace result
            Tracer.Write(TraceCategory.ServiceModelMessageDetails, TraceEventType.Verbose, 
                "Parsing finished: {0}.", stringBuilder.ToString());
        }

        /// <summary>
        /// Finds the reference.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <returns>Found reference link.</returns>
        private Uri FindReference(string tag)
        {
            Uri foundReference = null;
            var lookDelegates = from tagCheck in m_tagCheckList
                                where tagCheck(tag)
                                select m_tagChecker.FoundReference;

            foundReference = lookDelegates.FirstOrDefault();
            if (foundReference == null && m_wapParsing)
            {
                if (m_foundOnEvent && m_tagChecker.CheckGoTag(tag))
                {
                    foundReference = m_tagChecker.FoundReference;
                    m_foundOnEvent = false;
                }
                else
                {
                    m_foundOnEvent = m_tagChecker.CheckOnEventTag(tag);
                }
            }

            return foundReference;
        }

        /// <summary>
        /// Parse the specified <paramref name="stream"/> without doing its references processing.
        /// </summary>
        /// <param name="stream">The stream.</param>
        private void ReadContent(Stream stream)
        {
            int bufferSize = 1024;

            byte[] byteBuffer = new byte[bufferSize];

            int bytesRead = stream.Read(byteBuffer, 0, bufferSize);
            this.DataTransferred((uint)bytesRead);
            while (bytesRead > 0)
            {
                bytesRead = stream.Read(byteBuffer, 0, bufferSize);
                this.SignalDataTransferred((uint)bytesRead);
            }
        }

        /// <summary>
        /// Signals number of bytes transfered.
        /// </summary>
        /// <param name="bytesRead">The bytes read.</param>
        private void SignalDataTransferred(uint bytesRead)
        {
            if (bytesRead > 0)
            {
                this.DataTransferred(bytesRead);
            }
        }

        /// <summary>
        /// Handles a found reference that shall work as a streaming reference
        /// </summary>
        /// <param name="uri">The reference found.</param>
        private void OnStreamingLinkFound(Uri uri)
        {
            if (m_streamingUri == null || !string.Equals(m_lastTagValue, m_streamingLink, StringComparison.OrdinalIgnoreCase))
            {
                m_streamingUri = uri;
                return;
            }

            ReferenceFound -= new Action<Uri>(OnStreamingLinkFound);
        }

        #endregion private methods
    }
}
