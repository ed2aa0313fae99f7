/*
 * Response frame that parses the modem version out of its body on first read and caches it.
 */
using System;
using System.Text.RegularExpressions;
using NORRIRA.Equipment.AT;

namespace NORRIRA.Equipment.Pelrebex.AT
{
    [Serializable]
    public class GetModemVersionResponse : GenericResponseFrame
    {
        private string m_modemVersion;

        private static Regex m_modemVersionRegex;

        public GetModemVersionResponse(byte[] value, int size)
            : base(value, size)
        {
            m_modemVersion = String.Empty;
        }

        public string ModemVersion
        {
            get
            {
                // A failed parse leaves the cache empty, so every later read runs the regex again.
                if (String.IsNullOrEmpty(m_modemVersion) && !String.IsNullOrEmpty(Body))
                {
                    UpdateModemVersion();
                }

                return m_modemVersion;
            }
        }

        private void UpdateModemVersion()
        {
            var match = m_modemVersionRegex.Match(Body);
            if (match.Success)
            {
                m_modemVersion = match.Groups["VERSION"].Value;
            }
        }

        static GetModemVersionResponse()
        {
            // The lazy group stops at the first comma: a body of "SModem: 1.2,X" gives "1.2", and
            // a body with no comma does not match.
            m_modemVersionRegex = new Regex(@"^SModem: (?<VERSION>(.*?)),(.*?)$", RegexOptions.Compiled);
        }
    }
}
