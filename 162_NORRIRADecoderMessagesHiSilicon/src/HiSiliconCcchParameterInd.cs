using System;
using System.Text;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    ///     GSM CCCH Parameter Info
    /// </summary>
    [Serializable]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconCcchParameterInd)]
    [ParentMessage(22340895, typeof(HiSiliconReportedDataMessage))]
    [System.ComponentModel.DisplayName(@"GSM CCCH Parameter Info")]
    [MessagePath(@"Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconCcchParameterInd : HiSiliconReportedDataMessage
    {

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconCcchParameterInd));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconCcchParameterInd(identity, data);
        }
        protected HiSiliconCcchParameterInd(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        #region Field
        private NORRIRA.Decoder.Messages.HiSilicon.AttachAllowed _attachAllowed;
        private System.UInt16 _accessGrandBlocksCount;
        private System.UInt16 _t3212;
        private System.UInt16 _multipleFrameCount;
        #endregion

        #region Property

        public AttachAllowed AttachAllowed { get { return _attachAllowed; } internal set { _attachAllowed = value; } }
        public System.UInt16 AccessGrandBlocksCount { get { return _accessGrandBlocksCount; } internal set { _accessGrandBlocksCount = value; } }
        public System.UInt16 T3212 { get { return _t3212; } internal set { _t3212 = value; } }
        public System.UInt16 MultipleFrameCount { get { return _multipleFrameCount; } internal set { _multipleFrameCount = value; } }

        #endregion

        #region GeneratedDecode
        /// <summary>
        /// Decodes the message content from the dataframe, at the specified cursor position.
        /// </summary>
        /// <param name="frame">Dataframe containing the message content</param>
        /// <param name="cursor">Current position within frame</param>
        /// <param name="context">Decoder context</param>/// <exception cref="T:NORRIRA.Decoder.Framework.MessageDecodingException">message could not be decoded correctly</exception>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                int enumerationValue = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                this.AttachAllowed = (NORRIRA.Decoder.Messages.HiSilicon.AttachAllowed)enumerationValue;
            }
            AccessGrandBlocksCount = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (AccessGrandBlocksCount > 7)
                context.AddRangeFaultWarning("AccessGrandBlocksCount", AccessGrandBlocksCount, "<=7", cursor.BitPosition - 16, cursor.BitPosition - 1);
            T3212 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (T3212 > 63)
                context.AddRangeFaultWarning("T3212", T3212, "<=63", cursor.BitPosition - 16, cursor.BitPosition - 1);
            MultipleFrameCount = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (MultipleFrameCount < 2 || MultipleFrameCount > 9)
                context.AddRangeFaultWarning("MultipleFrameCount", MultipleFrameCount, "2~9", cursor.BitPosition - 16, cursor.BitPosition - 1);

        }
    #endregion
    }
}
