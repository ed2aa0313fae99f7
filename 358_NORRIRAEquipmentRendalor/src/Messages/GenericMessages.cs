namespace NORRIRA.Equipment.Rendalor.Messages
{
    using System;
    using System.Collections.Specialized;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Rendalor.Messages.Enums;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Base class used for Rendalor messages
    /// </summary>
    [Serializable]
    internal abstract partial class NorriraHeader : DataFrame
    {
        #region Constants & Statics

        /// <summary>
        /// Current protocol version
        /// </summary>
        private const Byte CurrentHeaderVersion = 0;

        /// <summary>
        /// Header version mask and shifting
        /// </summary>
        private static BitVector32.Section VersionSection = BitVector32.CreateSection(1);

        /// <summary>
        /// Message direction mask and shifting
        /// </summary>
        private static BitVector32.Section DirectionSection = BitVector32.CreateSection(3, VersionSection);

        /// <summary>
        /// Error code mask and shifting
        /// </summary>
        private static BitVector32.Section ErrorSection = BitVector32.CreateSection(255);

        #endregion

        #region Member variables

        /// <summary>
        /// First header byte holding version and direction
        /// </summary>
        private ByteField m_firstByte;

        /// <summary>
        /// Second header byte holding the error code
        /// </summary>
        private ByteField m_secondByte;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor using no error
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="size">Size needed for ALL member variables APART from the header</param>
        /// <param name="direction">Message direction</param>
        protected NorriraHeader(MessageIdentity identity, int size, Direction direction)
            : this(identity, size, ErrorCode.NoError, direction)
        {
        }

        #endregion

        #region Class methods and properties

        /// <summary>
        /// Get size needed by Rendalor message headers
        /// </summary>
        internal static int SizeOfNORRIRAHeader
        {
            get { return 2 * ByteField.SizeOf; }
        }

        /// <summary>
        /// Set header version
        /// </summary>
        private Byte HeaderVersion
        {
            set
            {
                var headerSection = new BitVector32(m_firstByte.Value);
                headerSection[VersionSection] = value;
                m_firstByte.Value = unchecked((Byte)headerSection.Data);
            }
        }

        /// <summary>
        /// Get/Set message direction
        /// </summary>
        public Direction Direction
        {
            get
            {
                var headerSection = new BitVector32(m_firstByte.Value);
                return (Direction)Convert.ToByte(headerSection[DirectionSection]);
            }

            protected set
            {
                var headerSection = new BitVector32(m_firstByte.Value);
                headerSection[DirectionSection] = (int)value;
                m_firstByte.Value = unchecked((Byte)headerSection.Data);
            }
        }

        /// <summary>
        /// Get/Set error code
        /// </summary>
        public ErrorCode ErrorCode
        {
            get
            {
                var headerSection = new BitVector32(m_secondByte.Value);
                return (ErrorCode)Convert.ToByte(headerSection[ErrorSection]);
            }

            protected set
            {
                var headerSection = new BitVector32(m_secondByte.Value);
                headerSection[ErrorSection] = (int)value;
                m_secondByte.Value = unchecked((Byte)headerSection.Data);
            }
        }

        #endregion
    }

    /// <summary>
    /// Rendalor message
    /// </summary>
    [Serializable]
    internal partial class RendalorMessageBase : NorriraHeader
    {
        #region Constants & Statics

        /// <summary>
        /// Ascii character space
        /// </summary>
        protected const Byte AsciiSpace = 0x20;

        /// <summary>
        /// Carriage return
        /// </summary>
        protected const Byte AsciiCR = 0x0D;

        /// <summary>
        /// Line feed
        /// </summary>
        protected const Byte AsciiLF = 0x0A;

        #endregion

        /// <summary>
        /// Get string of all message except header
        /// </summary>
        public override string ToString()
        {
            Byte[] data = Data.GetInternalData();
            int size = data.Length - SizeOfNORRIRAHeader;
            return System.Text.Encoding.ASCII.GetString(data, SizeOfNORRIRAHeader, size);
        }
        #region Constructors

        /// <summary>
        /// Constructor using no error
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="size">Size needed for ALL member variables APART from the header</param>
        /// <param name="direction">Message direction</param>
        protected RendalorMessageBase(MessageIdentity identity, int size, Direction direction)
            : this(identity, size, ErrorCode.NoError, direction)
        {
        }

        #endregion
    }

    /// <summary>
    /// Rendalor request
    /// </summary>
    [Serializable]
    internal abstract partial class RendalorRequestBase : RendalorMessageBase
    {
        #region Member variables

        /// <summary>
        /// Request string
        /// </summary>
        private ByteArrayField m_request;

        /// <summary>
        /// Carriage return
        /// </summary>
        private ByteField m_cr;

        /// <summary>
        /// Line feed
        /// </summary>
        private ByteField m_lf;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor using no error
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="request">Request string</param>
        protected RendalorRequestBase(MessageIdentity identity, string request)
            : this(identity, request, ErrorCode.NoError)
        {
        }

        #endregion

        #region Class methods and properties

        /// <summary>
        /// Get/Set request string
        /// </summary>
        internal string Request
        {
            get { return System.Text.Encoding.ASCII.GetString(m_request.Value); }

            private set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException("value");
                }
                else if (value.Length != m_request.Length)
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                m_request.Value = System.Text.Encoding.ASCII.GetBytes(value);
            }
        }

        /// <summary>
        /// Get size for member vars not starting with m_
        /// </summary>
        /// <param name="request">Request string</param>
        private static int GetSize(string request)
        {
            int querySize = string.IsNullOrEmpty(request) ? 0 : request.Length;
            return querySize    // Query
                 + 2;           // CR + LF
        }

        #endregion
    }

    /// <summary>
    /// Rendalor command
    /// </summary>
    [Serializable]
    internal abstract partial class RendalorCommandBase : RendalorRequestBase
    {
        #region Member variables

        /// <summary>
        /// Delimiter between command and arguments
        /// </summary>
        private ByteField m_delimiter;

        /// <summary>
        /// Arguments
        /// </summary>
        private ByteArrayField m_arguments;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor using no error
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="command">Command to send</param>
        protected RendalorCommandBase(MessageIdentity identity, string command)
            : this(identity, command, ErrorCode.NoError)
        {
        }

        #endregion

        #region Class methods and properties

        internal string Command
        {
            get { return Request; }
        }

        /// <summary>
        /// Get/Set arguments
        /// </summary>
        internal string Arguments
        {
            get
            {
                string s = string.Empty;
                if (m_arguments != null)
                {
                    s = System.Text.Encoding.ASCII.GetString(m_arguments.Value);
                }

                return s;
            }

            private set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException("value");
                }
                else if (value.Length != m_arguments.Length)
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                m_arguments.Value = System.Text.Encoding.ASCII.GetBytes(value);
            }
        }

        /// <summary>
        /// Get size for member vars not starting with m_
        /// </summary>
        /// <param name="arguments">Arguments</param>
        private static int GetSize(string arguments)
        {
            int size = 0;

            // Delimiter might not be required if arguments is null or empty
            int argSize = string.IsNullOrEmpty(arguments) ? 0 : arguments.Length;
            if (argSize > 0)
            {
                // Command and arguments are delimited
                size++;
            }

            size += argSize;
            return size;
        }

        #endregion
    }

    /// <summary>
    /// Rendalor query
    /// </summary>
    [Serializable]
    internal abstract partial class RendalorQueryBase : RendalorRequestBase
    {
        #region Member variables

        /// <summary>
        /// Delimiter between query and arguments
        /// </summary>
        private ByteField m_delimiter;

        /// <summary>
        /// Arguments
        /// </summary>
        private ByteArrayField m_arguments;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor using no error
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="query">Query to send</param>
        protected RendalorQueryBase(MessageIdentity identity, string query)
            : this(identity, query, ErrorCode.NoError)
        {
        }

        #endregion
        #region Class methods and properties

        internal string Query
        {
            get { return Request; }
        }

        /// <summary>
        /// Get/Set arguments
        /// </summary>
        internal string Arguments
        {
            get
            {
                string s = string.Empty;
                if (m_arguments != null)
                {
                    s = System.Text.Encoding.ASCII.GetString(m_arguments.Value);
                }

                return s;
            }

            private set
            {
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentNullException("value");
                }
                else if (value.Length != m_arguments.Length)
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                m_arguments.Value = System.Text.Encoding.ASCII.GetBytes(value);
            }
        }

        /// <summary>
        /// Get size for member vars not starting with m_
        /// </summary>
        /// <param name="arguments">Arguments</param>
        private static int GetSize(string arguments)
        {
            int size = 0;

            // Delimiter might not be required if arguments is null or empty
            int argSize = string.IsNullOrEmpty(arguments) ? 0 : arguments.Length;
            if (argSize > 0)
            {
                // Command and arguments are delimited
                size++;
            }

            size += argSize;
            return size;
        }

        #endregion
    }

    /// <summary>
    /// Base class for Rendalor responses
    /// </summary>
    [Serializable]
    internal abstract partial class RendalorResponseBase : RendalorMessageBase
    {
        #region Member variables

        /// <summary>
        /// Raw response
        /// </summary>
        private ByteArrayField m_response;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="error">Error code</param>
        /// <param name="response">Raw data</param>
        protected RendalorResponseBase(MessageIdentity identity, ErrorCode error, byte[] response)
            : base(identity, response.Length, error, Direction.FromScanner)
        {
            if (response.Length > 0)
            {
                m_response = new ByteArrayField(response.Length, this);
                BinaryResponse = response;
            }
        }

        #endregion

        #region Class methods and properties

        /// <summary>
        /// Get n-th part of response
        /// </summary>
        protected string GetArgument(int n)
        {
            string argument = string.Empty;
            if (!string.IsNullOrEmpty(this.Response))
            {
                string[] args = this.Response.Split(new string[] { Common.MeasuringItemCommand.RendalorDelimiter, ";" }, StringSplitOptions.RemoveEmptyEntries);
                if (args.Length > n)
                {
                    argument = args[n];
                }
            }

            return argument;
        }

        /// <summary>
        /// Get/Set raw response
        /// </summary>
        internal byte[] BinaryResponse
        {
            get { return m_response.Value; }

            private set
            {
                if (value.Length != m_response.Length)
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                m_response.Value = value;
            }
        }

        /// <summary>
        /// Get ASCII response string
        /// </summary>
        internal string Response
        {
            get
            {
                string result = string.Empty;

                // Some responses does not have in response data, OK or NG
                if (m_response != null)
                {
                    result = System.Text.Encoding.ASCII.GetString(m_response.Value);
                }

                return result;
            }

            private set
            {
                if (value.Length != m_response.Length)
                {
                    throw new ArgumentOutOfRangeException("value");
                }

                if (!string.IsNullOrEmpty(value))
                {
                    m_response.Value = System.Text.Encoding.ASCII.GetBytes(value);
                }
            }
        }

        #endregion
    }
}
