/*
 * Decode builds a new IeUarfcn, lets it read from the shared cursor and stores it, so the cursor
 * ends wherever IeUarfcn's own decoding leaves it.
 */
namespace NORRIRA.Decoder.Messages.Datang
{
using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeScell_Uarfcn
{
    private IeUarfcn m_uarfcn;
    
    public IeUarfcn Uarfcn
    {
        get
        {
            return m_uarfcn;
        }
        internal set
        {
            m_uarfcn = value;
        }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeUarfcn ieUarfcn = new IeUarfcn();
        ieUarfcn.Decode(frame, cursor, context);
        this.Uarfcn = ieUarfcn;
    }
}

}
