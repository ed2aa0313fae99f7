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
    ///     EMM CS Service Notification
    /// </summary>
    [Serializable]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconEmmCsSerNotification)]
    [ParentMessage(66926, typeof(HiSiliconReportedDataMessage))]
    [System.ComponentModel.DisplayName(@"EMM CS Service Notification")]
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconEmmCsSerNotification : HiSiliconReportedDataMessage
    {

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmCsSerNotification));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconEmmCsSerNotification(identity, data);
        }
        protected HiSiliconEmmCsSerNotification(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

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

        }
    #endregion
    }
}
