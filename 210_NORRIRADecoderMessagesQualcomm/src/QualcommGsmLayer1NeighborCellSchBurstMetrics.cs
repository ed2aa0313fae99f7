using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using Trace = NORRIRA.Core.Trace;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// SCH (Synchronization Channel) message. This message contains 
	/// information decoded from SCH bursts from neighbor cells on the  
	/// operator-defined band class. On dual receive targets, the tune 
	/// away can only return after the SCH burst is decoded on both the
	/// code paths.
	/// 
	/// Note : 
    /// This message will be logged whenever Neighbor cell SCH burst info is evaluated
    /// even if Power Scan logging is not enabled.
    ///
    /// Version #:	3.3
    /// Revision Date	: October 18, 2013
    /// </summary>
	/// <filetype>
	/// Qualcomm
	/// </filetype>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM Layer 1 Neighbor Cell SCH Burst Metrics"), Serializable, MessageIdentification.Message(33923)]
    [MessageIdentification.MessagePath("Debug;Qualcomm")]
    [MessageIdentification.ParentMessage(0x5083, typeof(QualcommLogrecordMessage))]
    public class QualcommGsmLayer1NeighborCellSchBurstMetrics : QualcommLogrecordMessage
    {
        /// <summary>
        /// Qualcomm messages are internal by default.
        /// </summary>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// IdentifyMessage
        /// </summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmLayer1NeighborCellSchBurstMetrics));
        }

        /// <summary>
        /// The Create method.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>Returns the created Message.</returns>
        protected static new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new QualcommGsmLayer1NeighborCellSchBurstMetrics(identity, data);
        }

        /// <summary>
        /// Constructs this Message.
        /// </summary>
        protected QualcommGsmLayer1NeighborCellSchBurstMetrics(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
			: base (identity, data)
        {       
        }

		/// <summary>
        /// Decodes the message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

    }
}
