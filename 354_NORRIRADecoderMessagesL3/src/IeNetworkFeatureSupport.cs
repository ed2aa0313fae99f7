using System;
using System.Workflow.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// <para>IeNetworkFeatureSupport</para>
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeNetworkFeatureSupport
    {

        public byte LcsMolr { get; internal set; }

        public byte Mbms { get; internal set; }

        public byte ImsVoPS { get; internal set; }

        public byte Emcbs { get; internal set; }

        ///<summary>
        /// Operation to decode the content of the information element.
        ///</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            LcsMolr = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Mbms = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            ImsVoPS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Emcbs = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
