namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;

    using System.CodeDom.Compiler;

    /// <summary>
    ///     定义RRC协议栈状态信息（对应格式见82-52-1-00094-1-1 1.3.28.7.1 RRC JTTSTP STATE）
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRrcProtocolState
    {
        /// <summary>
        ///     ModuleState
        /// RRC协议栈模块当前状态。                                       RRC协议栈模块当前状态。
        ///     Value: RRC_STATE_INACTIVE = 0
        /// RRC_STATE_INACTIVE = 0
        ///     Scale: 1
        ///     Unit: --
        ///     Range: Reserved
        /// </summary>
        private RrcModuleState _ModuleState;

        /// <summary>
        ///     Gets the module state.
        /// RRC协议栈模块当前状态。
        /// Value: RRC_STATE_INACTIVE = 0
        /// </summary>
        /// <value>The module state.</value>
        public RrcModuleState ModuleState
        {
            get
            {
                return this._ModuleState;
            }
            internal set
            {
                this._ModuleState = value;
            }
        }

        /// <summary>
        ///     Decodes this IE from the frame at the cursor position.
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                           NORRIRA.Decoder.Framework.DecoderContext context)
        {
            cursor.Move(8);

            var moduleState = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

            this.ModuleState = (RrcModuleState) moduleState;
            cursor.Move(16);
        }
    }
}
