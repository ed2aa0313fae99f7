namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    ///    该IE定义了TD-SCDMA系统重选测量TD-SCDMA服务小区信息。
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGsmServingCellReselectionSystemInformation
    {
        /// <summary>
        ///     CellDtxIndicator
        /// indicates the support of UE DTX during DCCH/SACCH on the broadcast/serving/target cell. 
        /// GSM referce[37]
        ///     Value: 0-1
        ///     Scale: 1
        ///     Unit: --
        /// </summary>
        private byte _CellDtxIndicator;
        /// <summary>
        ///      Gets the cell DTX indicator.
        /// indicates the support of UE DTX during DCCH/SACCH on the broadcast/serving/target cell. GSM referce[37]
        /// </summary>
        /// <value>The cell DTX indicator.</value>
        public byte CellDtxIndicator
        {
            get
            {
                return this._CellDtxIndicator;
            }
            internal set
            {
                this._CellDtxIndicator = value;
            }
        }

        /// <summary>
        ///     Decodes this IE from the frame at the cursor position.
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                           NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.CellDtxIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
