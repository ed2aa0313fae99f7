using System;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUrlcDownlinkUmInfo
    {
        byte p_UpperLayerComp;
        uint p_RxPduBytes;
        uint p_RxSduBytes;
        uint p_TxErrorPdus;
        uint p_RxDataPdus;
        ushort p_VrUs;

        public byte UpperLayerComp
        {
            get { return p_UpperLayerComp; }

            internal set { p_UpperLayerComp = value; }
        }

        public uint RxPduBytes
        {
            get { return p_RxPduBytes; }

            internal set { p_RxPduBytes = value; }
        }

        public uint RxSduBytes
        {
            get { return p_RxSduBytes; }

            internal set { p_RxSduBytes = value; }
        }

        public uint TxErrorPdus
        {
            get { return p_TxErrorPdus; }

            internal set { p_TxErrorPdus = value; }
        }

        public uint RxDataPdus
        {
            get { return p_RxDataPdus; }

            internal set { p_RxDataPdus = value; }
        }

        public ushort VrUs
        {
            get { return p_VrUs; }

            internal set { p_VrUs = value; }
        }

        public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            p_UpperLayerComp = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian (frame.Data, cursor);
            p_RxPduBytes = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
            p_RxSduBytes = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
            p_TxErrorPdus = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
            p_RxDataPdus = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
            p_VrUs = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);
        }
    }
}
