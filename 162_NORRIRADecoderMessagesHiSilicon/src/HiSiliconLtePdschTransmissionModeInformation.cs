using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.IdentityRepository;



using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// HiSiliconLte Pdsch Transmission Mode Information
    /// </summary>
    [MessageAttribute((MessageIdentity)0xFFA9)]
    [DisplayName("PDSCH Transmission Mode Information")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Messages")]
    [Serializable]
    [ParentMessage(809635843, typeof(HiSiliconReportedDataMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class HiSiliconLtePdschTransmissionModeInformation : HiSiliconReportedDataMessage
    {

        /// <summary>
        /// Identifies this message based on the information from the decoder.
        /// </summary>
        /// <param name="manager">The HirachyManager to use to identify this message.</param>
        /// <param name="cursor">The Cursor pointing to the start of data to decode.</param>
        /// <param name="data">The Frame containing the data to decode.</param>
        /// <param name="context">The MessageIdentificationContext that identifies the context in which the decoder is running (where it is in your various reported data strings.</param>
        [System.Diagnostics.DebuggerStepThrough()]
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconLtePdschTransmissionModeInformation));
        }
        /// <summary>
        /// Called by the MessageHierarchyFactory to create a new instance of HiSiliconLtePdschTransmissionModeInformation.
        /// </summary>
        /// <returns>An instance of HiSiliconLtePdschTransmissionModeInformation in association with the specified MessageIdentity.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconLtePdschTransmissionModeInformation(identity, data);
        }


        private IePdschTransmissionModeInformation pdschTransmissionModeInformation;
        
        public IePdschTransmissionModeInformation PdschTransmissionModeInformation
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.pdschTransmissionModeInformation;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            internal set
            {
                this.pdschTransmissionModeInformation = value;
            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame containing the data to decode.</param>
        /// <param name="cursor">The cursor pointing to the start of the data to decode.</param>
        /// <param name="context">The IDecoderContext describing the context of the decode request.</param>
        [System.Diagnostics.DebuggerStepThrough()]
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            PdschTransmissionModeInformation = new IePdschTransmissionModeInformation();
            this.PdschTransmissionModeInformation.Decode(frame, cursor, context);
        }
    }
}
