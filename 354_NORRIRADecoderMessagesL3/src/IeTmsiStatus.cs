using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>IeTMSIStatus</para>
    /// <para> This is a Single Octet field which is encoded as in 3 GPP specification 24.008.</para>
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeTmsiStatus
    {

        public byte Spare { get; internal set; }

        public byte TmsiFlag { get; internal set; }

        ///<summary>
        /// Operation to decode the content of the information element.
        ///</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            Spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            TmsiFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
