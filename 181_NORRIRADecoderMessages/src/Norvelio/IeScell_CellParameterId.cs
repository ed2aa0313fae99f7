namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    ///     SCELL信息（对应格式见82-52-1-00094-1-1 1.3.28.3.13 SCELL INFORMATION）
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeScell_CellParameterId
    {
        /// <summary>
        ///     Cell parameter ID(see part 3 of [7]).
        /// S-CELL小区参数标识。缺省值为NONE。 
        ///     Value: Range: 0~127
        ///     Scale: 1
        ///     Unit: --
        /// </summary>
        private IeCellParameterId _CellParameterId;

        /// <summary>
        ///     Gets the cell parameter id.
        /// S-CELL小区参数标识。缺省值为NONE。
        /// Cell parameter ID(see part 3 of [7]).
        /// </summary>
        /// <value>The cell parameter id.</value>
        public IeCellParameterId CellParameterId
        {
            get
            {
                return this._CellParameterId;
            }
            internal set
            {
                this._CellParameterId = value;
            }
        }

        /// <summary>
        ///     Decodes this IE from the frame at the cursor position.
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                           NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var itemCellParameterId = new IeCellParameterId();
            itemCellParameterId.Decode(frame, cursor, context);
            this.CellParameterId = itemCellParameterId;
        }
    }
}
