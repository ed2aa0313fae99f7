/*
 * Decodes a reported-data message whose payload is one PDCCH BLER statistics element. The
 * framework gets an instance through IdentifyMessage or CreateMessage. DecodeMessage reads the
 * base fields, has a new IePdcchBlerStastiticInformation decode itself from the same frame and
 * cursor, and stores it in PdcchBlerStastiticInformation.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayName("PDCCH BLER")]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(815927300, typeof(HiSiliconReportedDataMessage))]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.Message((MessageIdentity)65439)]
    [global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    public class HiSiliconLteLphyDtViterbiRptPdcchBler : HiSiliconReportedDataMessage
    {
        #region Field Declaration
        /// <summary>
        /// Null until DecodeMessage assigns it, so an instance that has not been decoded exposes no
        /// statistics.
        /// </summary>
        private IePdcchBlerStastiticInformation pdcchBlerStastiticInformation;
        #endregion

        #region Constructors
        /// <summary>
        /// The new modifier hides the base class's static method of the same name. Cursor and
        /// context are not used; only the concrete type is passed to
        /// DecodedMessage.InternalCreateMessage.
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLteLphyDtViterbiRptPdcchBler));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLteLphyDtViterbiRptPdcchBler(identity, data);
        }

        protected HiSiliconLteLphyDtViterbiRptPdcchBler(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Public properties
        //this property is strong type of data field
        public IePdcchBlerStastiticInformation PdcchBlerStastiticInformation
        {
            get => pdcchBlerStastiticInformation;

            internal set => pdcchBlerStastiticInformation = value;
        }
        #endregion

        #region Methods
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // The local has the same name as the property, so the bare name refers to the local,
            // and the assignment below uses this. to reach the property.
            IePdcchBlerStastiticInformation PdcchBlerStastiticInformation = new IePdcchBlerStastiticInformation();
            PdcchBlerStastiticInformation.Decode(frame, cursor, context);

            //following is property assignment

            //all bit fields are decoded then assigned to package visible properties here
            this.PdcchBlerStastiticInformation = PdcchBlerStastiticInformation;
        }
        #endregion
    }
}
