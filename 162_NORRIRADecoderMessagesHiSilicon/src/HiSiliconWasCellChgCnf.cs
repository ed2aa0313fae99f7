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
    /// HiSiliconWas Cell Chg Cnf
    /// </summary>
    [MessageAttribute((MessageIdentity)0xFC2A)]
    [DisplayName("WCDMA Access Stratum Cell Change Response")]
    [MessagePath("Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
    [Serializable]
    [ParentMessage(22327322, typeof(HiSiliconCommandResponseMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconWasCellChgCnf : HiSiliconCommandResponseMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconWasCellChgCnf));
        }
        /// <summary>
        /// Called by the MessageHierarchyFactory to create a new instance of HiSiliconWasCellChgCnf.
        /// </summary>
        /// <returns>An instance of HiSiliconWasCellChgCnf in association with the specified MessageIdentity.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconWasCellChgCnf(identity, data);
        }
        /// <summary>
        /// Initializes a new instance of the HiSiliconWasCellChgCnf.
        /// </summary>
        /// <param name="identity">The MessageIdentity that identifies the specific type of message this instance represents.</param>
        /// <param name="data">The DataFrame the message will decode from.</param>
        [System.Diagnostics.DebuggerStepThrough()]
        protected HiSiliconWasCellChgCnf(MessageIdentity identity, Frame data)
            : base(identity, data) {

        }

        private ErrorCode errorCode;
        
        public ErrorCode ErrorCode
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this.errorCode;
            }
            [System.Diagnostics.DebuggerStepThrough()]
            internal set
            {
                this.errorCode = value;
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
            
            long EIe_ErrorCode_enum_result = (long)NORRIRA.DataModel.DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.ErrorCode = (ErrorCode)EIe_ErrorCode_enum_result;
        }
    }
}
