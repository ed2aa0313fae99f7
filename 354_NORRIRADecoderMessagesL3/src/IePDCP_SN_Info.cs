/*
 * Decodes a single unsigned 16-bit value with DataBitConverter.ToUInt16BigEndian at the shared
 * cursor and stores it in PDCP_SN_Info.
 */
using System;
using System.Collections.Concurrent;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable,System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IePDCP_SN_Info
    {
        public ushort PDCP_SN_Info { get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            this.PDCP_SN_Info = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
