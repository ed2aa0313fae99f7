using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Internal
{	
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeTupProtocolReport_GprsBehaviorModified
{


    private byte _action;

    public byte action
    {
        get { return _action; }
        internal set { _action = value; }
    }

    private ReadOnlyCollection<byte> m_parameters;

    public ReadOnlyCollection<byte> Parameters
    {
        get
        {
            if (m_parameters == null)
                m_parameters = new ReadOnlyCollection<byte>(new List<byte>());
            return m_parameters;
        }
        internal set { m_parameters = value; }
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        this.action = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

        List<byte> items = new List<byte>(8);
        for (int i = 0; i < 8 && cursor.BitsLeft >= 8; i++)
        {
            items.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
        }
        this.Parameters = new ReadOnlyCollection<byte>(items);
    }
}
}
