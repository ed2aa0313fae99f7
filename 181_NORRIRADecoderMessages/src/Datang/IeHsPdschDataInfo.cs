/*
 * Decodes a counted list of IeHsPdschDataInfoItem records. A big-endian 16-bit count comes first,
 * then that many items, each decoded from the same cursor, so each one starts where the previous
 * one ended. The result is stored as a read-only collection.
 */
namespace NORRIRA.Decoder.Messages.Datang
{
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeHsPdschDataInfo
{
    private ReadOnlyCollection<IeHsPdschDataInfoItem> m_pdschDataInfo;
    private UInt16 m_numPdschDataInfo;
    
    public UInt16 NumPdschDataInfo
    {
        get
        {
            return m_numPdschDataInfo;
        }
        internal set
        {
            m_numPdschDataInfo = value;
        }
    }
    
    public ReadOnlyCollection<IeHsPdschDataInfoItem> PdschDataInfo
    {
        get
        {
            // If Decode has not run, the getter creates and caches an empty collection, so callers
            // never get null here.
            if((this.m_pdschDataInfo == null))
            {
                this.m_pdschDataInfo = new ReadOnlyCollection<IeHsPdschDataInfoItem>(new List<IeHsPdschDataInfoItem>());
            }
            return this.m_pdschDataInfo;
        }
        internal set
        {
            this.m_pdschDataInfo = value;
        }
    }
    
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        NumPdschDataInfo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        // The 65536 cap on the capacity and the loop never cuts the list short, because a UInt16
        // count is at most 65535. A count of zero gives an empty list.
        List<IeHsPdschDataInfoItem> lv = new List<IeHsPdschDataInfoItem>(Math.Min((int)NumPdschDataInfo, 65536));
        for(int loopIdx = 0;((loopIdx < 65536) && loopIdx < NumPdschDataInfo);loopIdx += 1)
        {
            IeHsPdschDataInfoItem localVar;
            localVar = new IeHsPdschDataInfoItem();
            localVar.Decode(frame, cursor, context);
            lv.Add(localVar);
        }
        PdschDataInfo = new ReadOnlyCollection<IeHsPdschDataInfoItem>(lv);
    }
}

}
