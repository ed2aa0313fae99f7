using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeGERAN_SystemInfoBlock
    {
        #region Properties

        public byte _OctetStringSize_GERAN_SystemInfoBlock { get; internal set; }
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__OctetStringArray_GERAN_SystemInfoBlock = null;
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> _OctetStringArray_GERAN_SystemInfoBlock
        {
            get
            {
                if (this.m__OctetStringArray_GERAN_SystemInfoBlock == null)
                {
                    this.m__OctetStringArray_GERAN_SystemInfoBlock = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                }
                return this.m__OctetStringArray_GERAN_SystemInfoBlock;
            }
            internal set
            {
                this.m__OctetStringArray_GERAN_SystemInfoBlock = value;
            }
        }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this._OctetStringSize_GERAN_SystemInfoBlock = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
            int num = (23 > (int)this._OctetStringSize_GERAN_SystemInfoBlock) ? ((int)this._OctetStringSize_GERAN_SystemInfoBlock) : 23;
            List<byte> list = new List<byte>(num);
            for (int i = 0; i < (int)this._OctetStringSize_GERAN_SystemInfoBlock; i++)
            {
                if (i >= 23)
                {
                    break;
                }
                list.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this._OctetStringArray_GERAN_SystemInfoBlock = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(list);
        }
    }
}
