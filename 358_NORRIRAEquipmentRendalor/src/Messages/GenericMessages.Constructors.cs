namespace NORRIRA.Equipment.Rendalor.Messages
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Rendalor.Messages.Enums;
    using NORRIRA.IdentityRepository;

    // The constructors of the Rendalor message classes, which stood nowhere, written from the layout the fields of
    // GenericMessages.cs give: a two byte header (version and direction, then the error code), then for a request the
    // request string, for a command or a query a space and its arguments, and CR LF; for a response its raw bytes.

    internal abstract partial class NorriraHeader
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="size">Size needed for ALL member variables APART from the header</param>
        /// <param name="error">Error code</param>
        /// <param name="direction">Message direction</param>
        protected NorriraHeader(MessageIdentity identity, int size, ErrorCode error, Direction direction)
            : base(identity, UtcTime.Now, SizeOfNORRIRAHeader + size)
        {
            m_firstByte = new ByteField(this);
            m_secondByte = new ByteField(this);

            HeaderVersion = CurrentHeaderVersion;
            Direction = direction;
            ErrorCode = error;
        }
    }

    internal partial class RendalorMessageBase
    {
        /// <summary>
        /// Delimiter between the arguments of a command, a query or a response.
        /// </summary>
        internal const string RendalorDelimiter = ",";

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="size">Size needed for ALL member variables APART from the header</param>
        /// <param name="error">Error code</param>
        /// <param name="direction">Message direction</param>
        protected RendalorMessageBase(MessageIdentity identity, int size, ErrorCode error, Direction direction)
            : base(identity, size, error, direction)
        {
        }
    }

    internal abstract partial class RendalorRequestBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="request">Request string</param>
        /// <param name="error">Error code</param>
        protected RendalorRequestBase(MessageIdentity identity, string request, ErrorCode error)
            : this(identity, request, 0, error)
        {
        }

        /// <summary>
        /// Constructor of a request followed by <paramref name="size"/> bytes of the derived class' fields
        /// (placed between the request string and CR LF).
        /// </summary>
        protected RendalorRequestBase(MessageIdentity identity, string request, int size, ErrorCode error)
            : base(identity, GetSize(request) + size, error, Direction.ToScanner)
        {
            m_request = new ByteArrayField(string.IsNullOrEmpty(request) ? 0 : request.Length, this);
            m_lf = new ByteField(this, FieldOffset.FromEnd);
            m_cr = new ByteField(this, FieldOffset.FromEnd);

            Request = request;
            m_cr.Value = AsciiCR;
            m_lf.Value = AsciiLF;
        }
    }

    internal abstract partial class RendalorCommandBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="command">Command to send</param>
        /// <param name="error">Error code</param>
        protected RendalorCommandBase(MessageIdentity identity, string command, ErrorCode error)
            : this(identity, command, null, error)
        {
        }

        /// <summary>
        /// Constructor using no error
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="command">Command to send</param>
        /// <param name="arguments">Arguments of the command</param>
        protected RendalorCommandBase(MessageIdentity identity, string command, string arguments)
            : this(identity, command, arguments, ErrorCode.NoError)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="command">Command to send</param>
        /// <param name="arguments">Arguments of the command, none when null or empty</param>
        /// <param name="error">Error code</param>
        protected RendalorCommandBase(MessageIdentity identity, string command, string arguments, ErrorCode error)
            : base(identity, command, GetSize(arguments), error)
        {
            if (!string.IsNullOrEmpty(arguments))
            {
                m_delimiter = new ByteField(this);
                m_delimiter.Value = AsciiSpace;
                m_arguments = new ByteArrayField(arguments.Length, this);
                Arguments = arguments;
            }
        }
    }

    internal abstract partial class RendalorQueryBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="query">Query to send</param>
        /// <param name="error">Error code</param>
        protected RendalorQueryBase(MessageIdentity identity, string query, ErrorCode error)
            : this(identity, query, null, error)
        {
        }

        /// <summary>
        /// Constructor using no error
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="query">Query to send</param>
        /// <param name="arguments">Arguments of the query</param>
        protected RendalorQueryBase(MessageIdentity identity, string query, string arguments)
            : this(identity, query, arguments, ErrorCode.NoError)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="query">Query to send</param>
        /// <param name="arguments">Arguments of the query, none when null or empty</param>
        /// <param name="error">Error code</param>
        protected RendalorQueryBase(MessageIdentity identity, string query, string arguments, ErrorCode error)
            : base(identity, query, GetSize(arguments), error)
        {
            if (!string.IsNullOrEmpty(arguments))
            {
                m_delimiter = new ByteField(this);
                m_delimiter.Value = AsciiSpace;
                m_arguments = new ByteArrayField(arguments.Length, this);
                Arguments = arguments;
            }
        }
    }

    internal abstract partial class RendalorResponseBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identity">Message id for this class</param>
        /// <param name="error">Error code</param>
        /// <param name="response">Response line; its closing CR LF is not part of the response</param>
        protected RendalorResponseBase(MessageIdentity identity, ErrorCode error, string response)
            : this(identity, error, System.Text.Encoding.ASCII.GetBytes((response ?? string.Empty).TrimEnd('\r', '\n')))
        {
        }
    }
}
