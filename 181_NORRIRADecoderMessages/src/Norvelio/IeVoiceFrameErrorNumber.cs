namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    ///     此IE为当前话音包错误帧统计。(对应格式见82-52-1-00094-1-1 1.3.28.3.20  Voice Frame Error Number )
    /// 范围：0-5
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeVoiceFrameErrorNumber
    {
        /// <summary>
        ///     ErrFrameNum
        /// 当前话音包错误帧统计。范围：0-5
        ///     Value: Range: 0-5
        ///     Scale: 1
        ///     Unit: --
        /// </summary>
        private byte _ErrFrameNum;

        /// <summary>
        ///      Gets the err frame num.
        /// 当前话音包错误帧统计。范围：0-5
        /// </summary>
        /// <value>The err frame num.</value>
        public byte ErrFrameNum
        {
            get
            {
                return this._ErrFrameNum;
            }
            internal set
            {
                this._ErrFrameNum = value;
            }
        }

        /// <summary>
        ///     Decodes this IE from the frame at the cursor position.
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                           NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.ErrFrameNum = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
