#region Using Directives

using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using DisplayNameAttribute = System.ComponentModel.DisplayNameAttribute;

#endregion

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <remarks>
    /// $HISILICON_FLAG_FILE_MESSAGE_DESCRIPTION.RrcL2WRedirectedSucceedMessage/L$END.
    /// </remarks>
    [DisplayName("RRC LTE To UTRA Redirected Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageIdentification.ParentMessage(0x00010524, typeof(HiSiliconReportedDataMessage))]
    [MessageIdentification.Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconRrcL2WRedirectedSucceedMessageId)]
    [MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [System.SerializableAttribute]
    public class HiSiliconRrcL2WRedirectedSucceed : HiSiliconReportedDataMessage
    {
		
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(HiSiliconRrcL2WRedirectedSucceed));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconRrcL2WRedirectedSucceed(identity, data);
        }

        /// <summary>
        ///     Initializes a new instance of <see cref="HiSiliconRrcL2WRedirectedSucceed"/> class.
        /// </summary>
        /// <param name="identity">Identity of the message.</param>
        /// <param name="data">Frame from which the message is created.</param>
        protected HiSiliconRrcL2WRedirectedSucceed(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        ///     Decodes the specified data and prepares nested values. Must be overriden in derived classes in order
        ///     to provide specific decoding logic.
        /// </summary>
        /// <param name="frame">Frame holding the data to decode.</param>
        /// <param name="cursor">Cursor pointing to the data in <paramref name="frame" /> to decode.</param>
        /// <param name="context">The <see cref="DecoderContext" /> holding parameters of the decoding operation.</param>
        /// <exception cref="InvalidDecodingDataException">Decoding of x failed.</exception>
        /// <exception cref="ValueOutOfRangeException">x out of range [y..z],value received s.</exception>
        /// <exception cref="InvalidFrameDataException">Invalid size of x; actual size: y; expected size: z.</exception>
        /// <exception cref="NORRIRA.Decoder.Framework.Localization.ValidationException">x invalid, validation rule violated: y.</exception>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
