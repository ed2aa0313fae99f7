namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    ///     每RB HARQ重传统计信息（对应格式见82-52-1-00094-1-1 1.3.28.4.7.1 MAC_HS PDU Remaining Error Rate）
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMacHsPduRemainingErrorRate
    {
        /// <summary>
        ///     m_macHsRemainingErrorRateInfo
        /// 
        ///     Value: Reserved
        ///     Scale: 1
        ///     Unit: --
        /// </summary>
        private ReadOnlyCollection<IeMacHsRemainingErrorRateInfo> m_macHsRemainingErrorRateInfo;

        /// <summary>
        ///     NumRb
        /// HARQ统计RB的个数
        /// 
        ///     Value: Reserved
        ///     Scale: 1
        ///     Unit: --
        /// </summary>
        private byte _NumRb;

        /// <summary>
        ///      Gets the num rb.
        /// HARQ统计RB的个数
        /// </summary>
        /// <value>The num rb.</value>
        public byte NumRb
        {
            get
            {
                return this._NumRb;
            }
            internal set
            {
                this._NumRb = value;
            }
        }

        /// <summary>
        ///      每个RB的Retransmission Statistic信息
        /// </summary>
        /// <value>The remaining error rate information of each RB.</value>
        public ReadOnlyCollection<IeMacHsRemainingErrorRateInfo> MacHsRemainingErrorRateInfo
        {
            get
            {
                if (this.m_macHsRemainingErrorRateInfo == null)
                {
                    this.m_macHsRemainingErrorRateInfo =
                        new ReadOnlyCollection<IeMacHsRemainingErrorRateInfo>(
                            new List<IeMacHsRemainingErrorRateInfo>());
                }
                return this.m_macHsRemainingErrorRateInfo;
            }
            internal set
            {
                this.m_macHsRemainingErrorRateInfo = value;
            }
        }

        /// <summary>
        ///     Decodes this IE from the frame at the cursor position.
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                           NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.NumRb = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            var num = NumRb > 256 ? 256 : NumRb;
            var listItems = new List<IeMacHsRemainingErrorRateInfo>(num);
            for (var i = 0; i < 256; ++i)
            {
                if (i >= NumRb)
                {
                    break;
                }
                var item = new IeMacHsRemainingErrorRateInfo();
                item.Decode(frame, cursor, context);
                listItems.Add(item);
            }
            this.MacHsRemainingErrorRateInfo = new ReadOnlyCollection<IeMacHsRemainingErrorRateInfo>(listItems);
        }
    }
}
