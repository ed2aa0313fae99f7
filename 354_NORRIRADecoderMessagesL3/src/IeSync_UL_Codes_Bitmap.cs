namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSync_UL_Codes_Bitmap
    {

        #region Properties

        public byte Sync_UL_Codes_Bitmap_code7 { get; internal set; }
        public byte Sync_UL_Codes_Bitmap_code6 { get; internal set; }
        public byte Sync_UL_Codes_Bitmap_code5 { get; internal set; }
        public byte Sync_UL_Codes_Bitmap_code4 { get; internal set; }
        public byte Sync_UL_Codes_Bitmap_code3 { get; internal set; }
        public byte Sync_UL_Codes_Bitmap_code2 { get; internal set; }
        public byte Sync_UL_Codes_Bitmap_code1 { get; internal set; }
        public byte Sync_UL_Codes_Bitmap_code0 { get; internal set; }
        #endregion


        #region Methods

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            Sync_UL_Codes_Bitmap_code7 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            Sync_UL_Codes_Bitmap_code6 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            Sync_UL_Codes_Bitmap_code5 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            Sync_UL_Codes_Bitmap_code4 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            Sync_UL_Codes_Bitmap_code3 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            Sync_UL_Codes_Bitmap_code2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            Sync_UL_Codes_Bitmap_code1 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            Sync_UL_Codes_Bitmap_code0 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
        #endregion

    } // class IeSync_UL_Codes_Bitmap
} // namespace
