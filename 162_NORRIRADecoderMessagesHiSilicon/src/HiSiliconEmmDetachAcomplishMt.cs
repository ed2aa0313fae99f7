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
    /// HiSiliconEmm Detach Accomplish Mt
    /// </summary>
    [MessageAttribute((MessageIdentity)0xFA54)]
    [DisplayName("EMM Detach Accomplish (MT)")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
    [Serializable]
    [ParentMessage(66900, typeof(HiSiliconReportedDataMessage))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconEmmDetachAcomplishMt : HiSiliconReportedDataMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmDetachAcomplishMt));
        }
        /// <summary>
        /// Called by the MessageHierarchyFactory to create a new instance of HiSiliconEmmDetachAcomplishMt.
        /// </summary>
        /// <returns>An instance of HiSiliconEmmDetachAcomplishMt in association with the specified MessageIdentity.</returns>
        [System.Diagnostics.DebuggerStepThrough()]
        protected new static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconEmmDetachAcomplishMt(identity, data);
        }
        /// <summary>
        /// Initializes a new instance of the HiSiliconEmmDetachAcomplishMt.
        /// </summary>
        /// <param name="identity">The MessageIdentity that identifies the specific type of message this instance represents.</param>
        /// <param name="data">The DataFrame the message will decode from.</param>
        [System.Diagnostics.DebuggerStepThrough()]
        protected HiSiliconEmmDetachAcomplishMt(MessageIdentity identity, Frame data)
            : base(identity, data) {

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
        }
    }
}
