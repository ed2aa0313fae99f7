using System;
using System.ComponentModel;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Rendalor.BtsMeasurementConditions
{
    /// <summary>
    /// Specific message to RendalorRequest.
    /// </summary>
    [Serializable]
    [Message( (MessageIdentity)0x9606 )]//38406
    [ParentMessage( new byte[] { (byte)'C', (byte)'F', (byte)'2' }, typeof( RendalorRequest ) )]
    [DisplayName( "Carrier Frequency 2 Command" )]
    public class RendalorCarrierFrequency2Command : RendalorRequest
    {
        Frequency frequency1 = null;
        Frequency frequency2 = null;

        public Frequency Frequency1
        {
            get { this.DecodeMessage(); return this.frequency1; }
            internal set { this.frequency1 = value; }
        }

        public Frequency Frequency2
        {
            get { this.DecodeMessage(); return this.frequency2; }
            internal set { this.frequency2 = value; }
        }

        /// <summary>Constructor</summary>
        /// <param name="identity"></param>
        /// <param name="data"></param>
        protected RendalorCarrierFrequency2Command( MessageIdentity identity, Frame data )
            : base( identity, data )
        {
;
        }

        /// <summary>Create a new RendalorCarrierFrequency2Command instance</summary>
        /// <param name="data">The frame from which the message is decoded.</param>
        /// <returns>A new instance of a RendalorCarrierFrequency2Command message.</returns>
        [SuppressMessage( "Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way" )]
        protected static Message IdentifyMessage( HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context )
        {
            return InternalCreateMessage( manager, data, typeof( RendalorCarrierFrequency2Command ) );
        }

        /// <summary>Create a new message instance using specific identification and data</summary>
        /// <param name="identity">Identification for the new message.</param>
        /// <param name="data">Data for the new message.</param>
        /// <returns>A message instance.</returns>
        protected static Message CreateMessage( MessageIdentity identity, Frame data )
        {
            return new RendalorCarrierFrequency2Command( identity, data );
        }

        /// <summary>Show information about a RendalorCarrierFrequency2Command message.</summary>
        /// <param name="frame"></param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.OnDecodeMessage(frame, cursor);

            // Decode commands
            byte[] commands = MessageParser.GetNextArgument(frame.Data, cursor);
            byte[] commands2 = MessageParser.GetNextArgument(frame.Data, cursor);
            if (commands != null)
            {
                string firstCmd = Encoding.ASCII.GetString(commands);
                double firstFrequency = Double.Parse(firstCmd, System.Globalization.CultureInfo.InvariantCulture);

                frequency1 = new Frequency(firstFrequency, Unit.MegaHertz);
                string secCmd = Encoding.ASCII.GetString(commands2);

                double secFrequency = Double.Parse(secCmd, System.Globalization.CultureInfo.InvariantCulture);
                frequency2 = new Frequency(secFrequency, Unit.MegaHertz);
            }
        }
    }
}
