/*
 * Reads the uplink bandwidth choice as a bare enumeration index.
 */
using System.Text;
using System.Security.Cryptography;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    public partial class IeRadioResourceConfigCommonSCell_r10
    {
        public partial class Tagul_Configuration_r10
        {
            public partial class Tagul_Bandwidth_r10
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    // Three bits hold the index, so bits 011 give 3; any value from 0 to 7 is
                    // stored as read, with no mapping to a bandwidth name.
                    ul_Bandwidth_r10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }
        }
    }
}
