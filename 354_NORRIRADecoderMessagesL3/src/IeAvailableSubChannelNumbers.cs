using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeAvailableSubChannelNumbers
    {
        public byte AvailableSubChannelNumbers_subCh11 { get;  internal set; }
        public byte AvailableSubChannelNumbers_subCh10 { get;  internal set; }
        public byte AvailableSubChannelNumbers_subCh9 { get;  internal set; }
        public byte AvailableSubChannelNumbers_subCh8 { get;  internal set; }
        public byte AvailableSubChannelNumbers_subCh7 { get;  internal set; }
        public byte AvailableSubChannelNumbers_subCh6 { get;  internal set; }
        public byte AvailableSubChannelNumbers_subCh5 { get;  internal set; }
        public byte AvailableSubChannelNumbers_subCh4 { get;  internal set; }
        public byte AvailableSubChannelNumbers_subCh3 { get;  internal set; }
        public byte AvailableSubChannelNumbers_subCh2 { get;  internal set; }
        public byte AvailableSubChannelNumbers_subCh1 { get;  internal set; }
        public byte AvailableSubChannelNumbers_subCh0 { get;  internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            AvailableSubChannelNumbers_subCh11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            AvailableSubChannelNumbers_subCh10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            AvailableSubChannelNumbers_subCh9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            AvailableSubChannelNumbers_subCh8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            AvailableSubChannelNumbers_subCh7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            AvailableSubChannelNumbers_subCh6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            AvailableSubChannelNumbers_subCh5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            AvailableSubChannelNumbers_subCh4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            AvailableSubChannelNumbers_subCh3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            AvailableSubChannelNumbers_subCh2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            AvailableSubChannelNumbers_subCh1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            AvailableSubChannelNumbers_subCh0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
        
    }
}
