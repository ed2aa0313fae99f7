using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    //AsnRef: TS36.331 9.1.2.3

    /// <summary>
    /// Class representing the Information Element 'TraceRecordingSession'. 
    /// Parameter 'TraceRecordingSessionRef' from TS 36.413 [9] and 
    /// Parameter 'TCE-ID' from TS 32.422 [32], uniquely identifying the session on the given interface to which the message 
    /// belongs.
    /// 
    /// Source specification:  TS36.331 9.1.2.3
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTraceRecordingSession
    {

        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__OctetStringArray_traceRecordingSession;
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _OctetStringArray_traceRecordingSession { get { if(m__OctetStringArray_traceRecordingSession == null) {
    m__OctetStringArray_traceRecordingSession = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
    }
 return m__OctetStringArray_traceRecordingSession;
 } internal set { m__OctetStringArray_traceRecordingSession = value;
 } }

        //AsnRef: L3/RRC26.331 0/9.1.2.3 P0/F/RCL/Y OCTET STRING (SIZE (2))
        /// <summary>
        /// Decodes information element from a stream of unaligned bits.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            // OctetString of fixed size: 2
            //DEC: RRC26.331 F/0/_/-- D6:TraceRecordingSession:OctetStringValue
            List<byte> tempList = new List<byte>(2);
            for(int i=0; i<2; i++)
            {
                tempList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
                    
            _OctetStringArray_traceRecordingSession = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempList);
        }
    }
}
