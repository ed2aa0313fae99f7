namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    ///     该IE为SM协议栈状态(对应格式见82-52-1-00094-1-1 1.3.28.3.17  SM protocol state)
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSmProtocolState
    {
        /// <summary>
        ///     ModuleState
        /// SM协议栈模块当前状态。
        ///     Value: SMREG_INACTIVE = 0
        /// SMREG_INACTIVE = 0
        ///     Scale: 1
        ///     Unit: --
        ///     Range: Reserved
        /// </summary>
        private byte _ModuleState;
        /// <summary>
        ///     Nsapi
        ///     网络层业务接入点
        ///     网络层业务接入点
        ///     Value: 5~15
        ///     Scale: 1
        ///     Unit: --
        ///     Range: Reserved
        /// </summary>
        private ushort _Nsapi;

        /// <summary>
        ///     Gets the module state.
        /// SM协议栈模块当前状态。
        /// Value: SMREG_INACTIVE = 0
        /// </summary>
        /// <value>The module state.</value>
        public byte ModuleState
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
        ///     Gets the nsapi.
        /// 网络层业务接入点 网络层业务接入点
        /// Value: 5~15
        /// </summary>
        /// <value>The nsapi.</value>
        public ushort Nsapi
        {
            get
            {
                return this._Nsapi;
            }
            internal set
            {
                this._Nsapi = value;
            }
        }

        /// <summary>
        ///     Decodes this IE from the frame at the cursor position.
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                           NORRIRA.Decoder.Framework.DecoderContext context)
        {
            cursor.Move(8);

            ModuleState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Nsapi = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
