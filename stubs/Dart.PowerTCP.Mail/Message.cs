// Stand-in for Dart's PowerTCP Mail library (not served on NuGet): the message types that 345 calls, written from its
// callers. A MessageStream is an RFC 5322 message: written with its text and attachments (multipart/mixed, base64), and
// read back into its headers, text and parts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Dart.PowerTCP.Mail
{
    public enum Security
    {
        None,
        Auto,
        SslTls,
        StartTls,
    }

    /// <summary>An error reply of a mail server.</summary>
    public class ProtocolException : Exception
    {
        public ProtocolException(string message) : base(message) { }
    }

    public class MailAddress
    {
        public MailAddress(string address) { Address = address == null ? string.Empty : address.Trim(); }
        public string Address { get; }
        public override string ToString() => Address;
    }

    /// <summary>A list of addresses, given as one string separated by commas or semicolons.</summary>
    public class MailAddresses : List<MailAddress>
    {
        public MailAddresses(string addresses)
        {
            if (addresses != null) AddRange(addresses.Split(',', ';').Where(a => a.Trim().Length > 0).Select(a => new MailAddress(a)));
        }

        public override string ToString() => string.Join(", ", this.Select(a => a.Address));
    }

    /// <summary>One part of a message: its content type and decoded content.</summary>
    public class MessagePartStream : MemoryStream
    {
        public MessagePartStream(string contentType, byte[] content) : base(content ?? new byte[0], false)
        {
            ContentType = contentType ?? "text/plain";
        }

        public string ContentType { get; }

        /// <summary>The content as text (UTF-8).</summary>
        public string Text => Encoding.UTF8.GetString(ToArray());
    }

    /// <summary>A part whose content was transfer-encoded (base64 or quoted-printable).</summary>
    public class CodingStream : MessagePartStream
    {
        public CodingStream(string contentType, byte[] content) : base(contentType, content) { }
    }

    /// <summary>An attachment: a part with a file name.</summary>
    public class MimeAttachmentStream : CodingStream
    {
        public MimeAttachmentStream(string contentType, string fileName, byte[] content) : base(contentType, content)
        {
            FileName = fileName;
        }

        public string FileName { get; }

        public void Save(string path, bool overwrite)
        {
            if (!overwrite && File.Exists(path)) throw new IOException("The file exists: " + path);
            File.WriteAllBytes(path, ToArray());
        }
    }

    /// <summary>A message body in no MIME structure, with the attachments found in it (none are recognised here).</summary>
    public class NonMime
    {
        public List<MimeAttachmentStream> Attachments { get; } = new List<MimeAttachmentStream>();
    }

    /// <summary>The file names of the attachments of a message to send.</summary>
    public class AttachmentList : List<string>
    {
    }

    public class MessageStream : MemoryStream
    {
        private readonly Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public MessageStream(bool temporary)
        {
            Date = DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss zz00", CultureInfo.InvariantCulture);
        }

        /// <summary>Reads a message from its text.</summary>
        public MessageStream(string text) : this(false)
        {
            Parse(text ?? string.Empty);
        }

        public MailAddress From { get; set; }
        public MailAddresses To { get; set; }
        public string Subject { get; set; }
        public string Text { get; set; }
        public string Date { get; set; }
        public AttachmentList Attachments { get; } = new AttachmentList();
        public List<object> Parts { get; } = new List<object>();

        /// <summary>The message as it goes on the wire.</summary>
        public override string ToString()
        {
            var b = new StringBuilder();
            b.Append("Date: ").Append(Date).Append("\r\n");
            if (From != null) b.Append("From: ").Append(From).Append("\r\n");
            if (To != null) b.Append("To: ").Append(To).Append("\r\n");
            b.Append("Subject: ").Append(Subject).Append("\r\n");
            b.Append("MIME-Version: 1.0\r\n");
            if (Attachments.Count == 0)
            {
                b.Append("Content-Type: text/plain; charset=utf-8\r\n\r\n").Append(Text).Append("\r\n");
                return b.ToString();
            }

            const string boundary = "----=_Part_Dart_0";
            b.Append("Content-Type: multipart/mixed; boundary=\"").Append(boundary).Append("\"\r\n\r\n");
            b.Append("--").Append(boundary).Append("\r\nContent-Type: text/plain; charset=utf-8\r\n\r\n").Append(Text).Append("\r\n");
            foreach (var file in Attachments)
            {
                b.Append("--").Append(boundary).Append("\r\nContent-Type: application/octet-stream; name=\"").Append(Path.GetFileName(file)).Append("\"\r\n");
                b.Append("Content-Transfer-Encoding: base64\r\nContent-Disposition: attachment; filename=\"").Append(Path.GetFileName(file)).Append("\"\r\n\r\n");
                b.Append(Convert.ToBase64String(File.ReadAllBytes(file), Base64FormattingOptions.InsertLineBreaks)).Append("\r\n");
            }

            b.Append("--").Append(boundary).Append("--\r\n");
            return b.ToString();
        }

        private void Parse(string text)
        {
            string body;
            var head = ReadHeaders(text, out body);
            foreach (var h in head) headers[h.Key] = h.Value;
            string value;
            if (headers.TryGetValue("From", out value)) From = new MailAddress(value);
            if (headers.TryGetValue("To", out value)) To = new MailAddresses(value);
            if (headers.TryGetValue("Subject", out value)) Subject = value;
            if (headers.TryGetValue("Date", out value)) Date = value;
            headers.TryGetValue("Content-Type", out value);
            var contentType = value ?? "text/plain";
            var boundary = Parameter(contentType, "boundary");
            if (boundary == null)
            {
                Text = body;
                Parts.Add(new MessagePartStream(contentType, Encoding.UTF8.GetBytes(body)));
                return;
            }

            var sections = body.Split(new[] { "--" + boundary }, StringSplitOptions.None);
            for (var i = 1; i < sections.Length; i++)
            {
                var section = sections[i];
                if (section.StartsWith("--", StringComparison.Ordinal)) break;
                string partBody;
                var partHeaders = ReadHeaders(section.TrimStart('\r', '\n'), out partBody);
                string partType, encoding, disposition;
                partHeaders.TryGetValue("Content-Type", out partType);
                partHeaders.TryGetValue("Content-Transfer-Encoding", out encoding);
                partHeaders.TryGetValue("Content-Disposition", out disposition);
                partBody = partBody.TrimEnd('\r', '\n');
                var base64 = string.Equals((encoding ?? string.Empty).Trim(), "base64", StringComparison.OrdinalIgnoreCase);
                var content = base64 ? Convert.FromBase64String(partBody) : Encoding.UTF8.GetBytes(partBody);
                var fileName = Parameter(disposition ?? string.Empty, "filename") ?? Parameter(partType ?? string.Empty, "name");
                if (fileName != null) Parts.Add(new MimeAttachmentStream(partType, fileName, content));
                else if (base64) Parts.Add(new CodingStream(partType, content));
                else
                {
                    if (Text == null && (partType == null || partType.StartsWith("text/plain", StringComparison.OrdinalIgnoreCase))) Text = partBody;
                    Parts.Add(new MessagePartStream(partType, content));
                }
            }
        }

        private static Dictionary<string, string> ReadHeaders(string text, out string body)
        {
            var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var reader = new StringReader(text);
            string line, last = null;
            while ((line = reader.ReadLine()) != null && line.Length > 0)
            {
                if ((line[0] == ' ' || line[0] == '\t') && last != null) { result[last] += " " + line.Trim(); continue; }
                var colon = line.IndexOf(':');
                if (colon <= 0) continue;
                last = line.Substring(0, colon).Trim();
                result[last] = line.Substring(colon + 1).Trim();
            }

            body = reader.ReadToEnd() ?? string.Empty;
            return result;
        }

        private static string Parameter(string header, string name)
        {
            foreach (var p in header.Split(';'))
            {
                var eq = p.IndexOf('=');
                if (eq > 0 && string.Equals(p.Substring(0, eq).Trim(), name, StringComparison.OrdinalIgnoreCase)) return p.Substring(eq + 1).Trim().Trim('"');
            }

            return null;
        }
    }
}
