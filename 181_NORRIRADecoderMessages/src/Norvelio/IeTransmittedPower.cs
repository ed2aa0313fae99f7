namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    ///     定义发射功率（对应格式见82-52-1-00094-1-1 1.3.28.3.1.1 TX AGC)
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTransmittedPower
    {
        /// <summary>
        ///     TransmittedPower_raw
        /// 终端测量值
        ///     Value: Range : 0~50
        ///     Scale: 1
        ///     Unit: --
        /// </summary>
        private byte _TransmittedPower_raw;

        /// <summary>
        ///      Gets the transmitted power_raw.
        /// 终端测量值
        /// </summary>
        /// <value>The transmitted power_raw.</value>
        public byte TransmittedPower_raw
        {
            get
            {
                return this._TransmittedPower_raw;
            }
            internal set
            {
                this._TransmittedPower_raw = value;
            }
        }

        /// <summary>
        ///     Decodes this IE from the frame at the cursor position.
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                           NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.TransmittedPower_raw = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
