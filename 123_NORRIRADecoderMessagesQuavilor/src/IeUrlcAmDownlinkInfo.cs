using System;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUrlcAmDownlinkInfo
    {
        sbyte p_RadioBearerId;
        uint p_RxPduBytes;
        uint p_RxSduBytes;
        uint p_RxErrorPdus;
        uint p_RxDataPdus;
        uint p_ControlPdus;
        uint p_NackedPdus;
        ushort p_Vrr;
        ushort p_Vrh;
        ushort p_VrMr;
        ushort p_DlHfn;

        public sbyte RadioBearerId
        {
            get { return p_RadioBearerId; }

            internal set { p_RadioBearerId = value; }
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

        public uint RxErrorPdus
        {
            get { return p_RxErrorPdus; }

            internal set { p_RxErrorPdus = value; }
        }

        public uint RxDataPdus
        {
            get { return p_RxDataPdus; }

            internal set { p_RxDataPdus = value; }
        }

        public uint ControlPdus
        {
            get { return p_ControlPdus; }

            internal set { p_ControlPdus = value; }
        }

        public uint NackedPdus
        {
            get { return p_NackedPdus; }

            internal set { p_NackedPdus = value; }
        }

        public ushort Vrr
        {
            get { return p_Vrr; }

            internal set { p_Vrr = value; }
        }

        public ushort Vrh
        {
            get { return p_Vrh; }

            internal set { p_Vrh = value; }
        }

        public ushort VrMr
        {
            get { return p_VrMr; }

            internal set { p_VrMr = value; }
        }

        public ushort DlHfn
        {
            get { return p_DlHfn; }

            internal set { p_DlHfn = value; }
        }

        public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            p_RadioBearerId = NORRIRA.DataModel.DataBitConverter.ToSByteBigEndian (frame.Data, cursor);
            p_RxPduBytes = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
            p_RxSduBytes = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
            p_RxErrorPdus = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
            p_RxDataPdus = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
            p_ControlPdus = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
            p_NackedPdus = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian (frame.Data, cursor);
            p_Vrr = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);
            p_Vrh = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);
            p_VrMr = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);
            p_DlHfn = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian (frame.Data, cursor);
        }
    }
}
