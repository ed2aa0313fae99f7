using System;
using System.Text;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// CDMA2000-Message
    /// </summary>
    /// <remarks>
    /// CDMA2000-Message ::= SEQUENCE {
    ///    msg-Type BIT STRING (SIZE (8)),
    ///    payload  BIT STRING (SIZE (1..512))
    /// }
    /// </remarks>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCDMA2000_Message 
    {
        private ReadOnlyCollection<byte> m__BitStringArray_msg_Type;
        private ReadOnlyCollection<byte> m__BitStringArray_payload;

        public ReadOnlyCollection<byte> _BitStringArray_msg_Type
        {
          get
          {
            if (m__BitStringArray_msg_Type == null)
              m__BitStringArray_msg_Type = new ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
            return m__BitStringArray_msg_Type;
          }
          internal set { m__BitStringArray_msg_Type = value; }
        }
        public UInt16 _BitStringSize_payload { get; internal set; }
        public ReadOnlyCollection<byte> _BitStringArray_payload
        {
          get
          {
            if (m__BitStringArray_payload == null)
              m__BitStringArray_payload = new ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
            return m__BitStringArray_payload;
          }
          internal set { m__BitStringArray_payload = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          System.Collections.Generic.List<byte> _localList1 = new System.Collections.Generic.List<byte>(8);
          for (int _localVar2 = 0; _localVar2 < 8; ++_localVar2 )
          {
            byte _localVar3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            _localList1.Add(_localVar3);
          }
          _BitStringArray_msg_Type = new ReadOnlyCollection<byte>(_localList1);
          _BitStringSize_payload = (UInt16)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9) + 1);
          System.Collections.Generic.List<byte> _localList4 = new System.Collections.Generic.List<byte>(((UInt16)512 < _BitStringSize_payload ? 512 : _BitStringSize_payload));
          for (int _localVar5 = 0; _localVar5 < 512 && _localVar5 < _BitStringSize_payload; ++_localVar5 )
          {
            byte _localVar6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            _localList4.Add(_localVar6);
          }
          _BitStringArray_payload = new ReadOnlyCollection<byte>(_localList4);
        }
    };
};
