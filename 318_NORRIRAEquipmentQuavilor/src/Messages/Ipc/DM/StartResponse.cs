/*
 * Parses a start response made of a timestamp, a RAT byte, a version-info length, a 25-byte
 * version text, a 25-byte build date and a connection type, followed by four optional trailing
 * bytes. The constructor uses the message size to decide whether the trailing bytes exist.
 * SetupFields then creates the fields in that order. The text properties decode ASCII and trim
 * trailing NULs.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM
{
    [Serializable]
    internal class StartResponse : DmControlMessage
    {
        private UIntField m_timeStamp;
        private ByteField m_rat;
        private ByteField m_versionInfoLength;
        private ByteArrayField m_versionInfo;
        private ByteArrayField m_buildDate;
        private ByteField m_connectionType;
        
        // Not used
        ByteField m_reserved1;
        ByteField m_reserved2;

        ByteField m_icdVersionMinor;
        ByteField m_icdVersionMajor;

        internal StartResponse(byte[] value, int size) :
            base(value, (int)size)
        {
            // The trailing fields are created only when size is at least 73 (8 + 64 + 1). For a
            // size of 72 they stay null.
            bool includeIcdVersion = size >= (8 + 64 + 1);

            this.SetupFields(includeIcdVersion);
        }

        internal uint Timestamp
        {
            get
            {
                return (uint)(this.m_timeStamp.Value);
            }
        }

        internal Enum.Rat Rat
        {
            get
            {
                return (Enum.Rat)(byte)(this.m_rat.Value);
            }
        }

        internal byte VersionInfoLength
        {
            get 
            {
                return (byte)(this.m_versionInfoLength.Value);
            }
        }

        internal string VersionInfo
        {
            get
            {
                // Decodes only the first VersionInfoLength bytes. A length above the 25-byte field
                // makes GetString throw ArgumentOutOfRangeException, and non-ASCII bytes become
                // '?'.
                return System.Text.Encoding.ASCII.GetString((byte[])(this.m_versionInfo.Value),
                                                            0, (int)VersionInfoLength).TrimEnd(new char[] { '\0' });
            }
        }

        internal string BuildDate
        {
            get
            {
                // Unlike VersionInfo, this decodes all 25 bytes, so NUL padding is dropped only at
                // the end.
                return System.Text.Encoding.ASCII.GetString((byte[])(this.m_buildDate.Value)).TrimEnd(new char[] { '\0' });
            }
        }

        internal ConnectionType ConnectionType
        {
            get
            {
                return (ConnectionType)(byte)(this.m_connectionType.Value);
            }
        }

        internal byte IcdVersionMajor
        {
            get
            {
                byte icdVersionMajor = 0;
                // The field is null when the message was too short for the trailing bytes, and
                // then 0 is returned.
                if (this.m_icdVersionMajor != null)
                {
                    icdVersionMajor = (byte)(this.m_icdVersionMajor.Value);
                }
                return icdVersionMajor;
            }
        }

        internal byte IcdVersionMinor
        {
            get
            {
                byte icdVersionMinor = 0;
                // Uses the same fallback as IcdVersionMajor: it returns 0 when the trailing bytes
                // were not parsed.
                if (this.m_icdVersionMinor != null)
                {
                    icdVersionMinor = (byte)(this.m_icdVersionMinor.Value);
                }
                return icdVersionMinor;
            }
        }

        private void SetupFields(bool includeIcdVersion)
        {
            const int BuildDateSize = 25;
            const int VersionInfoSize = 25;

            this.m_timeStamp = new UIntField(this);
            this.m_rat = new ByteField(this);
            this.m_versionInfoLength = new ByteField(this);
            this.m_versionInfo = new ByteArrayField(VersionInfoSize, this);
            this.m_buildDate = new ByteArrayField(BuildDateSize, this);
            this.m_connectionType = new ByteField(this);

            if (includeIcdVersion)
            {
                // The two reserved bytes are created, though never read, so that the minor and
                // major bytes come after them. Minor comes before major.
                this.m_reserved1 = new ByteField(this);
                this.m_reserved2 = new ByteField(this);
                this.m_icdVersionMinor = new ByteField(this);
                this.m_icdVersionMajor = new ByteField(this);
            }
        }
    }
}
