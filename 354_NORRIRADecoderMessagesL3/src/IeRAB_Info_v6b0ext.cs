using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// http://www.3gpp.org/ftp/specs/archive/25_series/25.331/25331-950.zip
    /// IE InformationElements.CN_InformationInfo.InterRATHandoverRequest.N1.UE.__rAB_InfoPost.v6b0ext
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeRAB_Info_v6b0ext
    {
        private ReadOnlyCollection<byte> m__OctetStringArray_mbms_ServiceIdentity;

        public ReadOnlyCollection<byte> _OctetStringArray_mbms_ServiceIdentity {
        get
        {
        if (m__OctetStringArray_mbms_ServiceIdentity == null)
        {
            m__OctetStringArray_mbms_ServiceIdentity = new ReadOnlyCollection<byte>(new List<byte>());
        }
        return m__OctetStringArray_mbms_ServiceIdentity;
            }
        internal set
            {
                m__OctetStringArray_mbms_ServiceIdentity = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Implementation
            List<byte> _OctetStringArray_mbms_ServiceIdentity = new List<byte>(3);
            for (int i = 0; i < 3; i++)
            {
                _OctetStringArray_mbms_ServiceIdentity.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this._OctetStringArray_mbms_ServiceIdentity = new ReadOnlyCollection<byte>(_OctetStringArray_mbms_ServiceIdentity);
        }
    }
}
