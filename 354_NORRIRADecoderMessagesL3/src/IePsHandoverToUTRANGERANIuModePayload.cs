using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Auto-generated IePsHandoverToUTRANGERANIuModePayload
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    #pragma warning disable 1591
    public class IePsHandoverToUTRANGERANIuModePayload
    {
        private ReadOnlyCollection<byte> m_payload;
        
        /// <summary>
        /// Gets the Payload
        /// </summary>
        public ReadOnlyCollection<byte> Payload
        {
            get{
                if(m_payload == null)
                {
                  m_payload = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_payload;
            }
            internal set{ m_payload = value;}
        }
        
        /// <summary>
        /// Decodes the IePsHandoverToUTRANGERANIuModePayload from the specified frame
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> payload = new List<byte>(64);
            for(int payloadIter1 = 0; payloadIter1 < 64; payloadIter1++)
            {
                if(cursor.BitsLeft <= 0)
                {
                    break; //termination condition
                }
                payload.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            Payload = new ReadOnlyCollection<byte>(payload);
        }
    }
    #pragma warning restore 1591
}
