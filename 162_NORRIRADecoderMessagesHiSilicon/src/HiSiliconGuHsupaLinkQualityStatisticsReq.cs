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
    ///     HSUPA Link Quality Statistics Request
    /// </summary>
    [Serializable]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconGuHsupaLinkQualityStatisticsReq)]
    [ParentMessage(22345011, typeof(HiSiliconCommandRequestMessage))]
    [System.ComponentModel.DisplayName(@"HSUPA Link Quality Statistics Request")]
    [MessagePath(@"Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGuHsupaLinkQualityStatisticsReq : HiSiliconCommandRequestMessage
    {

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuHsupaLinkQualityStatisticsReq));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconGuHsupaLinkQualityStatisticsReq(identity, data);
        }
        protected HiSiliconGuHsupaLinkQualityStatisticsReq(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        #region Field
        private NORRIRA.Decoder.Messages.HiSilicon.GuSwitch _guSwitch;
        private System.UInt16 _reportPeriod;
        #endregion

        #region Property

        public GuSwitch GuSwitch
            {
                get { return _guSwitch; }
                internal set { _guSwitch = value; }
            }

        public ushort ReportPeriod
            {
                get { return _reportPeriod; }
                internal set { _reportPeriod = value; }
            }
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
                int enumerationValue = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
                this.GuSwitch = (NORRIRA.Decoder.Messages.HiSilicon.GuSwitch)enumerationValue;
                cursor.Move(8);
            }
            ReportPeriod = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (ReportPeriod < 100 || ReportPeriod > 2000)
                context.AddRangeFaultWarning("ReportPeriod", ReportPeriod, "100~2000", cursor.BitPosition - 16, cursor.BitPosition - 1);

        }
    #endregion
    }
}
