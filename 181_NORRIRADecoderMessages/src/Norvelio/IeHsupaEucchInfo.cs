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
    ///     定义HSUPA E-UCCH信息（对应格式见82-52-1-00094-1-1 1.3.28.3.21 HSUPA eucch information ）
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeHsupaEucchInfo
    {
        /// <summary>
        ///     EucchNumber
        /// This IE indicates the number of possible E-UCCH blinds. Range: 1~200.
        /// 取值范围[1~ 200]
        ///     Value: Range: 1~200
        ///     Scale: 1
        ///     Unit: --
        /// </summary>
        private byte _EucchNumber;
        /// <summary>
        ///     定义HSUPA E-UCCH信息
        /// </summary>
        private ReadOnlyCollection<IeHsupaEucchInfoItem> _OptionalEucchInformation;

        /// <summary>
        ///      Gets the eUCCH number.
        /// This IE indicates the number of possible E-UCCH blinds. Range: 1~200.
        /// 取值范围[1~ 200]
        /// </summary>
        /// <value>eUCCH number.</value>
        public byte EucchNumber
        {
            get
            {
                return this._EucchNumber;
            }
            internal set
            {
                this._EucchNumber = value;
            }
        }

        /// <summary>
        ///     定义HSUPA E-UCCH信息
        /// </summary>
        public ReadOnlyCollection<IeHsupaEucchInfoItem> OptionalEucchInformation
        {
            get
            {
                return this._OptionalEucchInformation;
            }
            internal set
            {
                this._OptionalEucchInformation = value;
            }
        }

        /// <summary>
        ///     Decodes this IE from the frame at the cursor position.
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                           NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.EucchNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (EucchNumber > 200)
            {
                context.AddRangeFaultWarning("EucchNumber", EucchNumber, "( > 200 )",
                                             cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            cursor.Move(24);
            List<IeHsupaEucchInfoItem> listItem;
            switch (EucchNumber)
            {
                case 0: break;
                default:
                {
                    var num = EucchNumber > 200 ? 200 : EucchNumber;
                    listItem = new List<IeHsupaEucchInfoItem>(num);
                    for (var i = 0; i < 200; ++i)
                    {
                        if (i >= EucchNumber) break;
                        var item = new IeHsupaEucchInfoItem();
                        item.Decode(frame, cursor, context);
                        listItem.Add(item);
                    }
                    this.OptionalEucchInformation = new ReadOnlyCollection<IeHsupaEucchInfoItem>(listItem);
                    break;
                }
            }
        }
    }
}
