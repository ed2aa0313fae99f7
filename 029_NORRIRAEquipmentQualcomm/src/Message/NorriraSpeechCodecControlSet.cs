/*
 * Collects codec bytes and builds a request of the header 75, 252, 2, 1, a count byte and the
 * codec bytes. ResetCodec empties the list and leaves only the header in the request. Each
 * AddCodec stores one byte and, while the count stays under 32, rebuilds the whole request.
 * SetCodecs does not rebuild: it appends the count and codecs to whatever the request already
 * holds.
 */
using System;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    using Data = NORRIRA.Core.Data;
    public class NorriraSpeechCodecControlSet : IMessage
    {
        private static byte m_cmdCode;

        private static byte m_subSysID;

        private static byte[] m_subSysCmdCode;

        private Data m_request;

        private static Data m_response;

        private byte CodecSize;

        /// <summary>
        /// Fixed store of 32 slots; CodecSize is both the count and the next free index.
        /// </summary>
        private byte[] Codecs = new byte[32];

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
                return NorriraSpeechCodecControlSet.m_response;
            }
        }

        public bool IsResponse(Data message)
        {
            return NorriraSpeechCodecControlSet.IsResponseMessage(message);
        }

        /// <summary>
        /// Unlike Rebuild, this writes no count byte, leaving a bare four-byte request.
        /// </summary>
        public void ResetCodec()
        {
            this.CodecSize = 0;
            this.m_request.Clear();
            this.m_request.AddData(NorriraSpeechCodecControlSet.m_cmdCode);
            this.m_request.AddData(NorriraSpeechCodecControlSet.m_subSysID);
            this.m_request.AddData(NorriraSpeechCodecControlSet.m_subSysCmdCode);
        }

        public void AddCodec(byte codec)
        {
            // The 32nd call fills the last slot but skips Rebuild, so Request still shows 31
            // codecs; a 33rd call indexes past the array and throws IndexOutOfRangeException.
            this.Codecs[(int)this.CodecSize++] = codec;
            if (this.CodecSize < 32)
            {
                this.Rebuild();
            }
        }

        public void SetCodecs()
        {
            if (this.CodecSize < 32)
            {
                this.m_request.AddData(this.CodecSize);
                // Appends to the current request without clearing it; with CodecSize at 32 or
                // more, nothing is added.
                this.m_request.AddData(this.Codecs, (int)this.CodecSize);
            }
        }

        public static bool IsResponseMessage(Data message)
        {
            return message.IndexOf(NorriraSpeechCodecControlSet.m_response.GetInternalData(), 0, NorriraSpeechCodecControlSet.m_response.Count - 1, Data.Match.MatchAll) == 0;
        }

        public static byte GetResult(Data message)
        {
            return message[0];
        }

        private void Rebuild()
        {
            this.m_request.Clear();
            this.m_request.AddData(NorriraSpeechCodecControlSet.m_cmdCode);
            this.m_request.AddData(NorriraSpeechCodecControlSet.m_subSysID);
            this.m_request.AddData(NorriraSpeechCodecControlSet.m_subSysCmdCode);
            // Codecs 1 and 3 give 75, 252, 2, 1, 2, 1, 3; with no codecs, the count byte 0 ends
            // the request.
            this.m_request.AddData(this.CodecSize);
            if (this.CodecSize > 0)
            {
                this.m_request.AddData(this.Codecs, (int)this.CodecSize);
            }
        }

        static NorriraSpeechCodecControlSet()
        {
            NorriraSpeechCodecControlSet.m_cmdCode = 75;
            NorriraSpeechCodecControlSet.m_subSysID = 252;
            NorriraSpeechCodecControlSet.m_subSysCmdCode = new byte[]
            {
                2,
                1
            };
            NorriraSpeechCodecControlSet.m_response = new Data(new byte[]
            {
                NorriraSpeechCodecControlSet.m_cmdCode,
                NorriraSpeechCodecControlSet.m_subSysID,
                NorriraSpeechCodecControlSet.m_subSysCmdCode[0],
                NorriraSpeechCodecControlSet.m_subSysCmdCode[1]
            });
        }
    }
}
