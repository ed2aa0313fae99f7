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
    /// HiSiliconGSMCarrier Interference Request
    /// </summary>
    [MessageAttribute((MessageIdentity)0xFC5F)]
    [DisplayName("GSM Carrier Interference Request")]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [Serializable]
    [ParentMessage(22340908, typeof(HiSiliconCommandRequestMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGSMCarrierInterferenceRequest : HiSiliconCommandRequestMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGSMCarrierInterferenceRequest));
        }
        /// <summary>
        /// Called by the MessageHierarchyFactory to create a new instance of HiSiliconGSMCarrierInterferenceRequest.
        /// </summary>
        /// <returns>An instance of HiSiliconGSMCarrierInterferenceRequest in association with the specified MessageIdentity.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGSMCarrierInterferenceRequest(identity, data);
        }
        /// <summary>
        /// Initializes a new instance of the HiSiliconGSMCarrierInterferenceRequest.
        /// </summary>
        /// <param name="identity">The MessageIdentity that identifies the specific type of message this instance represents.</param>
        /// <param name="data">The DataFrame the message will decode from.</param>
        [System.Diagnostics.DebuggerStepThrough()]
        protected HiSiliconGSMCarrierInterferenceRequest(MessageIdentity identity, Frame data)
            : base(identity, data) {

        }

        private GuSwitch guSwitch;
        
        public GuSwitch GuSwitch
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.guSwitch;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            internal set
            {
                this.guSwitch = value;
            }
        }

        private UInt16 reportPeriod;
        
        public UInt16 ReportPeriod
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.reportPeriod;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            internal set
            {
                this.reportPeriod = value;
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
            
            uint EIe_GuSwitch_enum_result = (uint)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GuSwitch = (GuSwitch)EIe_GuSwitch_enum_result;
            cursor.Move(8);
            // UInt16 member ReportPeriod
            this.ReportPeriod = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);// UInt16
            if(ReportPeriod < 500 || ReportPeriod > 2000)
            {
                context.AddRangeFaultWarning("ReportPeriod", ReportPeriod, "500_to_2000", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    }
}
