namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public  partial class IePSIS_UnknownSiMessageListStruct
{
    private ReadOnlyCollection<byte> m_messageList;
    public ReadOnlyCollection<byte> MessageList
    {
        get
        {
            if (m_messageList == null)
            {
                m_messageList = new ReadOnlyCollection<byte>(new List<byte>());
            }
            return m_messageList;
        }
        internal set
        {
            m_messageList = value;
        }
    }
    public byte ADDITIONAL_MSG_TYPE { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        var tempMessageList = new List<byte>(22);
        for (var i = 0; i < 22; i += 1)
        {
            if (cursor.BitsLeft <= 8) break;
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) != 1) break;
            var itemMessageList = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            tempMessageList.Add(itemMessageList);
        }
        this.MessageList = new ReadOnlyCollection<byte>(tempMessageList);
        this.ADDITIONAL_MSG_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
    }
}
}
