/*
 * Turns a six-character PLMN string into a request of digit values, or into a status-0 request
 * when the string is empty. SetPlmnData checks the length, converts the characters into the
 * galsaren and mnc arrays and calls Rebuild. Rebuild writes the header and the status byte, and
 * adds the six digit bytes when the status is not zero. The request is rewritten only when
 * SetPlmnData returns true. Replies are matched against the static header 75, 252, 4, 1.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    /// <summary>
    /// Sends 75, 252, 4, 1, a status byte, then three GALSAREN and three MNC digit bytes. Status 0 sends
    /// no digits.
    /// </summary>
    public class NorriraPlmnControlSet : IMessage
    {
        private static byte m_cmdCode;

        private static byte m_subSysID;

        private static byte[] m_subSysCmdCode;

        private Data m_request;

        private static Data m_response;

        /// <summary>
        /// Set to 0 for an empty string and 1 for six characters; Rebuild sends the digits for any
        /// value other than zero.
        /// </summary>
        private byte PlmnControlStatus;

        private char[] galsaren = new char[3];

        private char[] mnc = new char[3];

        public Data Request
        {
            get
            {
                return this.m_request;
            }
        }

        public Data Response
        {
            get
            {
                return NorriraPlmnControlSet.m_response;
            }
        }

        public bool IsResponse(Data message)
        {
            return NorriraPlmnControlSet.IsResponseMessage(message);
        }

        public bool SetPlmnData(string plmn)
        {
            // An empty string sends 75, 252, 4, 1, 0; digits from an earlier call stay in the
            // arrays but are not sent. A null string throws when Length is read.
            if (plmn.Length == 0)
            {
                this.PlmnControlStatus = 0;
                this.Rebuild();
            }
            else
            {
                if (plmn.Length != 6)
                {
                    // Any other length returns false and leaves the previous request and fields
                    // unchanged.
                    return false;
                }
                this.PlmnControlStatus = 1;
                // The first three characters are the GALSAREN and the last three are the MNC.
                this.galsaren = plmn.ToCharArray(0, 3);
                this.mnc = plmn.ToCharArray(3, 3);
                int i = 0;
                while (i < 3)
                {
                    // Subtracting '0' turns '0' to '9' into 0 to 9. Other characters are not
                    // rejected, and the byte cast in Rebuild keeps only their low eight bits.
                    this.galsaren[i] = (char)(this.galsaren[i] - '0');
                    // Only the MNC digits accept '-', which is stored as 15; for "00101-" the
                    // request becomes 75, 252, 4, 1, 1, 0, 0, 1, 0, 1, 15.
                    if (this.mnc[i] == '-')
                    {
                        this.mnc[i] = '\u000f';
                    }
                    else
                    {
                        this.mnc[i] = (char)(this.mnc[i] - '0');
                    }
                    i++;
                }
                this.Rebuild();
            }
            return true;
        }

        public static bool IsResponseMessage(Data message)
        {
            return message.IndexOf(NorriraPlmnControlSet.m_response.GetInternalData(), 0, NorriraPlmnControlSet.m_response.Count - 1, Data.Match.MatchAll) == 0;
        }

        public static byte GetResult(Data message)
        {
            return message[0];
        }

        private void Rebuild()
        {
            this.m_request.Clear();
            this.m_request.AddData(NorriraPlmnControlSet.m_cmdCode);
            this.m_request.AddData(NorriraPlmnControlSet.m_subSysID);
            this.m_request.AddData(NorriraPlmnControlSet.m_subSysCmdCode);
            this.m_request.AddData(this.PlmnControlStatus);
            if (this.PlmnControlStatus > 0)
            {
                int i = 0;
                while (i < 3)
                {
                    this.m_request.AddData((byte)this.galsaren[i]);
                    i++;
                }
                for (i = 0; i < 3; i++)
                {
                    this.m_request.AddData((byte)this.mnc[i]);
                }
            }
        }

        static NorriraPlmnControlSet()
        {
            NorriraPlmnControlSet.m_cmdCode = 75;
            NorriraPlmnControlSet.m_subSysID = 252;
            NorriraPlmnControlSet.m_subSysCmdCode = new byte[]
            {
                4,
                1
            };
            byte[] data = new byte[4];
            data[0] = NorriraPlmnControlSet.m_cmdCode;
            data[1] = NorriraPlmnControlSet.m_subSysID;
            data[2] = NorriraPlmnControlSet.m_subSysCmdCode[0];
            data[3] = NorriraPlmnControlSet.m_subSysCmdCode[1];
            NorriraPlmnControlSet.m_response = new Data(data);
        }
    }
}
