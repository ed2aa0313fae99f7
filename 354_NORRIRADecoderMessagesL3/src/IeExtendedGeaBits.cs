using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>IeExtendedGeaBits</para>
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeExtendedGeaBits
    {

        public byte GEA_2 { get; internal set; }

        public byte GEA_3 { get; internal set; }

        public byte GEA_4 { get; internal set; }

        public byte GEA_5 { get; internal set; }

        public byte GEA_6 { get; internal set; }

        public byte GEA_7 { get; internal set; }

        ///<summary>
        /// Operation to decode the content of the information element.
        ///</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            GEA_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            GEA_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            GEA_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            GEA_5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            GEA_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            GEA_7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
