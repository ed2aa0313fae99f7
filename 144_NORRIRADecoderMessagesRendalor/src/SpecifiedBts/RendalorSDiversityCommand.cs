/*
 * Decodes a diversity command request, registered under the SDIV prefix beneath the parent
 * request, and exposes one diversity setting. IdentifyMessage and CreateMessage are the static
 * entry points that yield an instance for a frame. OnDecodeMessage runs after the base request
 * decode and takes the next argument from the shared cursor. GetDiversity then turns that
 * argument's ASCII digits into a RendalorDiversity value. Reading Diversity calls DecodeMessage
 * first.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Globalization;

namespace NORRIRA.Decoder.Messages.Rendalor.SpecifiedBts
{
    [Serializable]
    [DisplayName("Specified Diversity Command")]
    [Message(MessageIdentity.SpecifiedBtsDiversityCommandRendalor)]
    [ParentMessage(new byte[] { (byte)'S', (byte)'D', (byte)'I', (byte)'V' }, typeof(RendalorRequest))]
    public class RendalorSDiversityCommand : RendalorRequest
    {
        // Stays at its default value when the frame carries no diversity argument.
        private RendalorDiversity diversity;
        
        public RendalorDiversity Diversity
        {
            get
            {
                this.DecodeMessage();
                return this.diversity;
            }

            internal set
            {
                this.diversity = value;
            }
        }

        protected RendalorSDiversityCommand(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage
            (
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context
            )
        {
            // Cursor and context are not used; the type alone decides what InternalCreateMessage
            // builds.
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorSDiversityCommand));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorSDiversityCommand(identity, data);
        }

        /// <summary>
        /// Override for more decode :)
        /// </summary>
        /// <param name="frame">
        /// The frame.
        /// </param>
        /// <param name="cursor">
        /// The cursor.
        /// </param>
        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            base.OnDecodeMessage(frame, cursor);
            // Called after the base decode, so it reads whichever argument follows those the base
            // takes from the same cursor.
            byte[] d = MessageParser.GetNextArgument(frame.Data, cursor);

            if (d != null)
            {
                string divConvert = Encoding.ASCII.GetString(d);
                // short.Parse with the invariant culture throws on non-numeric text or on a value
                // outside the short range; a numeric value outside 0 to 3 becomes InvalidDiversity
                // instead.
                this.diversity = GetDiversity(short.Parse(divConvert, CultureInfo.InvariantCulture));
            }
        }

        private static RendalorDiversity GetDiversity(short diversity)
        {
            RendalorDiversity divResult = RendalorDiversity.InvalidDiversity;
            // Maps the wire digit as 0 Off, 1 Receive, 2 Transmit and 3 TwoCarrier; for example 2
            // gives Transmit and 5 gives InvalidDiversity.
            switch (diversity)
            {
                case 1:
                    divResult = RendalorDiversity.Receive;
                    break;
                case 0:
                    divResult = RendalorDiversity.Off;
                    break;
                case 2:
                    divResult = RendalorDiversity.Transmit;
                    break;
                case 3:
                    divResult = RendalorDiversity.TwoCarrier;
                    break;
                default:
                    divResult = RendalorDiversity.InvalidDiversity;
                    break;
            }

            return divResult;
        }
    }
}
