namespace NORRIRA.Decoder.Messages.Norvelio
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    ///     随机接入包信息（对应格式见82-52-1-00094-1-1 1.3.28.3.4 Random access info）
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRandAccessInfo
    {
        /// <summary>
        ///     SyncUlInfo
        /// 同步UL信息。（对应格式见3GPP-25433 10.3.6.86 SYNC UL Info ）
        /// 
        /// 
        ///     Value: 同3GPP-25433 10.3.6.86 SYNC UL Info
        ///     Scale: 1
        ///     Unit: --
        ///     Range: Reserved
        /// </summary>
        private IeSyncUlInfo _SyncUlInfo;

        /// <summary>
        ///     FpachInfo
        /// FPACH信息。  （对应格式见3GPP-25433  10.3.6.100 FPACH INFO ）
        /// 
        /// 
        ///     Value: 同3GPP-25433  10.3.6.100 FPACH INFO
        ///     Scale: 1
        ///     Unit: --
        ///     Range: Reserved
        /// </summary>
        private IeFpachInfo _FpachInfo;

        /// <summary>
        ///     PrachInfo
        /// PRACH信息。
        /// （对应格式见3GPP-25433 10.3.6.113 PRACH INFO ）
        /// 
        /// 
        ///     Value: : 同3GPP-25433 10.3.6.113 PRACH INFO
        ///     Scale: 1
        ///     Unit: --
        ///     Range: Reserved
        /// </summary>
        private IePrachInfo _PrachInfo;

        /// <summary>
        ///     Gets the sync ul info.
        /// 同步UL信息。（对应格式见3GPP-25433 10.3.6.86 SYNC UL Info ）
        ///     SYNC UL Info
        /// Value: 同3GPP-25433 10.3.6.86 SYNC UL Info
        /// </summary>
        /// <value>The sync ul info.</value>
        public IeSyncUlInfo SyncUlInfo
        {
            get
            {
                return this._SyncUlInfo;
            }
            internal set
            {
                this._SyncUlInfo = value;
            }
        }

        /// <summary>
        ///     Gets the fpach info.
        /// FPACH信息。　　　（对应格式见3GPP-25433  10.3.6.100 FPACH INFO ）
        /// Value: 同3GPP-25433  10.3.6.100 FPACH INFO
        /// </summary>
        /// <value>The fpach info.</value>
        public IeFpachInfo FpachInfo
        {
            get
            {
                return this._FpachInfo;
            }
            internal set
            {
                this._FpachInfo = value;
            }
        }

        /// <summary>
        ///     Gets the prach info.
        /// 同3GPP-25433 10.3.6.113 PRACH INFO
        /// 
        /// </summary>
        /// <value>The prach info.</value>
        public IePrachInfo PrachInfo
        {
            get
            {
                return this._PrachInfo;
            }
            internal set
            {
                this._PrachInfo = value;
            }
        }

        /// <summary>
        ///     Decodes this IE from the frame at the cursor position.
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor,
                           NORRIRA.Decoder.Framework.DecoderContext context)
        {
            var itemSyncUlInfo = new IeSyncUlInfo();
            itemSyncUlInfo.Decode(frame, cursor, context);
            this.SyncUlInfo = itemSyncUlInfo;

            var itemFpachInfo = new IeFpachInfo();
            itemFpachInfo.Decode(frame, cursor, context);
            this.FpachInfo = itemFpachInfo;

            var itemPrachInfo = new IePrachInfo();
            itemPrachInfo.Decode(frame, cursor, context);
            this.PrachInfo = itemPrachInfo;
        }
    }
}
