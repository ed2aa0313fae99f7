/*
 * Declares a HiSilicon reported-data message type that carries no fields of its own. Its
 * attributes register it under HiSiliconReportedDataMessage and give the path and display name
 * under which it is listed. The framework builds it through IdentifyMessage or CreateMessage.
 */
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), ParentMessage(0x1054A, typeof(HiSiliconReportedDataMessage)), MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity) 64074), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages"), DisplayName("EMM PLMN Search Fail")]
    public class HiSiliconEmmPlmnSearchFail : HiSiliconReportedDataMessage
    {
        /// <summary>
        /// Protected, so code outside this class and its subclasses gets instances through
        /// CreateMessage.
        /// </summary>
        protected HiSiliconEmmPlmnSearchFail(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconEmmPlmnSearchFail(identity, data);
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Only the base decode runs. Nothing beyond the base class's part of the payload is
            // read into properties here.
            base.DecodeMessage(frame, cursor, context);
        }

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            // The cursor and context are not read. The framework is asked to create an instance of
            // this exact type.
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmPlmnSearchFail));
        }
    }
}
