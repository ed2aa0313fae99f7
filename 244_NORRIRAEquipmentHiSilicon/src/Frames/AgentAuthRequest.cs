/*
 * Builds the agent authentication request. The constructor hands the header values to the base
 * request frame, then InternalCreate fills two fixed-width byte fields owned by this frame with
 * ASCII text from constants, zero-padded to full width. A helper maps a protocol version to its
 * operation code.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Equipment.HiSilicon.Enums;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [Serializable]
    public partial class AgentAuthRequest : HiSiliconRequestFrame
    {
        private const uint AgentAuthRequestOperationCode = 0x00000030;    //48 decimal
        private const uint AgentAuthRequestOperationCode710 = 0x50000030; //1342177328 decimal

        private const string ClientName = "ASCOM";
        private const string PublicKey = "YOUR_AGENT_PUBLIC_KEY";

        private ByteArrayField clientName;
        private ByteArrayField publicKey;

        internal AgentAuthRequest(int size, uint messageId, CatType catType, byte catMode, byte catUe, ushort paramSize)
            : base(size, messageId, catType, catMode, catUe, paramSize)
        {
            InternalCreate();
        }

        /// <summary>
        /// Each value is padded with zeros for the field width minus the string length. For "ASCOM"
        /// that is 5 text bytes plus 27 zeros, which gives 32. A constant longer than its width
        /// gets no padding and yields a longer array.
        /// </summary>
        private void InternalCreate()
        {
            clientName = new ByteArrayField(32, this);

            List<byte> csnmpName = new List<byte>();
            csnmpName.AddRange(Encoding.ASCII.GetBytes(ClientName));
            for (int i = 0; i < (32 - ClientName.Length); i++)
                csnmpName.Add(0);
            clientName.Value = csnmpName.ToArray();

            publicKey = new ByteArrayField(512, this);
            List<byte> publicKeyValue = new List<byte>();
            publicKeyValue.AddRange(Encoding.ASCII.GetBytes(PublicKey));
            for (int i = 0; i < 512 - PublicKey.Length; i++)
                publicKeyValue.Add(0);
            publicKey.Value = publicKeyValue.ToArray();
        }

        private static uint GetRequestOperationCode(ProtocolVersion version)
        {
            // V700 gets the plain code, while V710 and any other value fall through to the V710
            // code.
            switch (version)
            {
                case ProtocolVersion.V700:
                    return AgentAuthRequestOperationCode;
                case ProtocolVersion.V710:
                default:
                    return AgentAuthRequestOperationCode710;
            }
        }
    }
}
