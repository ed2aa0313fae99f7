using System;
using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions
{
    /// <summary>
    /// Specific message to RendalorRequest.
    /// </summary>
    [Serializable]
    [Message( (MessageIdentity)0x9605 )]//38405
    [ParentMessage(new byte[] { (byte)'C', (byte)'L', (byte)'M', (byte)'C' }, typeof(RendalorRequest))]
    [DisplayName( "BTS Measurement Condition Clear Command" )]
    public class RendalorBtsMeasurementConditionClearCommand : RendalorRequest
    {
        /// <summary>Constructor</summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected RendalorBtsMeasurementConditionClearCommand( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
;
        }

        /// <summary>Create a new RendalorBtsMeasurementConditionClearCommand instance</summary>
        /// <param name="data">The frame from which the message is decoded.</param>
        /// <returns>A new instance of a RendalorBtsMeasurementConditionClearCommand message.</returns>
        [SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way" )]
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return InternalCreateMessage( manager, data, typeof( RendalorBtsMeasurementConditionClearCommand ) );
        }

        /// <summary>Create a new message instance using specific identification and data</summary>
        /// <param name="identity">Identification for the new message.</param>
        /// <param name="data">Data for the new message.</param>
        /// <returns>A message instance.</returns>
        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new RendalorBtsMeasurementConditionClearCommand( identity, data );
        }
    }
}
