using System;
using System.Globalization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    /// <summary>
    /// This class represents an IP port number, kept as the text it was given (empty when not set).
    /// </summary>
    [Serializable]
    [Surrogate(typeof(IPPortSurrogate))]
    public class IPPort : IEquatable<IPPort>
    {
        public const int MinPort = 0;
        public const int MaxPort = 65535;

        private string content;

        public IPPort()
            : this(string.Empty)
        {
        }

        public IPPort(int port)
            : this(port.ToString(CultureInfo.InvariantCulture))
        {
        }

        public IPPort(string port)
        {
            this.Content = port;
        }

        public string Content
        {
            get { return this.content; }
            set { this.content = value ?? string.Empty; }
        }

        /// <summary>
        /// The port number, or 0 when the content is no number.
        /// </summary>
        public int Port
        {
            get
            {
                int port;
                return int.TryParse(this.content.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out port) ? port : 0;
            }
        }

        public bool IsValid
        {
            get
            {
                int port;
                return int.TryParse(this.content.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out port)
                    && port >= MinPort && port <= MaxPort;
            }
        }

        public bool Equals(IPPort other)
        {
            return other != null && string.Equals(this.content, other.content, StringComparison.Ordinal);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as IPPort);
        }

        public override int GetHashCode()
        {
            return this.content.GetHashCode();
        }

        public override string ToString()
        {
            return this.content;
        }
    }
}
