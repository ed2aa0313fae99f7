using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;    

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Represents a HiSilicon GU WCDMA serving/active/neighbor cells response.
    /// </summary>
    [Message((MessageIdentity)64778)]
    [ParentMessage(22327313, typeof(HiSiliconCommandResponseMessage))]
    [DisplayName("WCDMA Serving/Active/Neighbor Cells Response")]
    [MessagePath("Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class HiSiliconGuWcdmaServingActiveNeighboringCellsCnf : HiSiliconCommandResponseMessage
    {
        private ErrorCode mErrorCode;

        protected static Message IdentifyMessage(HierarchyManager manager,
                                                 Cursor cursor,
                                                 Frame data,
                                                 MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuWcdmaServingActiveNeighboringCellsCnf));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuWcdmaServingActiveNeighboringCellsCnf(identity, data);
        }
        
        /// <summary>
        /// Gets the result error code (see <see cref="ErrorCode"/>.
        /// </summary>
        public ErrorCode ErrorCode
        {
            get
            {
                return mErrorCode;
            }
            internal set
            {
                mErrorCode = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame,
                                                       Cursor cursor,
                                                       NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.ErrorCode = (ErrorCode)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
        }
    }
}
