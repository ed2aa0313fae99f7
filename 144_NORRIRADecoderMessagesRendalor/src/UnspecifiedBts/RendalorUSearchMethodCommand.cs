/*
 * Decodes a command that carries a single search method. OnDecodeMessage runs the base decoding
 * first, then reads one ASCII argument and parses it as a short. It then maps that number onto
 * RendalorSearchMethod. The SearchMethod getter calls DecodeMessage before it returns the field.
 */
namespace NORRIRA.Decoder.Messages.Rendalor.UnspecifiedBts
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Class identifiing the Rendalor Search Method Command
    /// </summary>
    [Serializable]
    [ParentMessage(new byte[] { 83, 82, 77 }, typeof(RendalorRequest))]
    [DisplayName("Search Method Command")]
    [Message(MessageIdentity.SearchMethodCommand)]
    public class RendalorUSearchMethodCommand : RendalorRequest
    {
        // Keeps its default of PCpich (0) when the argument is missing, because then nothing is
        // assigned.
        private RendalorSearchMethod searchMethod;

        public RendalorSearchMethod SearchMethod
        {
            get
            {
                this.DecodeMessage();

                return this.searchMethod;
            }

            internal set
            {
                this.searchMethod = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the RendalorUSearchMethodCommand class.
        /// </summary>
        protected RendalorUSearchMethodCommand(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorUSearchMethodCommand));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorUSearchMethodCommand(identity, data);
        }

        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // Base decoding runs first on the shared cursor, so the argument read next comes after
            // whatever the base class consumed.
            base.OnDecodeMessage(frame, cursor);

            byte[] searchMethodBytes = MessageParser.GetNextArgument(frame.Data, cursor);

            if (searchMethodBytes != null)
            {
                string value = Encoding.ASCII.GetString(searchMethodBytes);
                // short.Parse throws on text that is not numeric or is out of range, before any
                // mapping takes place.
                short searchMethod = short.Parse(value, CultureInfo.InvariantCulture);

                this.searchMethod = GetSearchMethod(searchMethod);
            }
        }        

        // Maps wire numbers to enum members: 0 gives PCpich and 1 gives Sch. Any other number,
        // such as 5, gives InvalidSearchMethod instead of an undefined enum value.
        private static RendalorSearchMethod GetSearchMethod(short searchMethod)
        {
            RendalorSearchMethod sm = RendalorSearchMethod.InvalidSearchMethod;

            switch (searchMethod)
            {
                case 0:
                    sm = RendalorSearchMethod.PCpich;
                    break;

                case 1:
                    sm = RendalorSearchMethod.Sch;
                    break;

                // Handles out-of-range input with InvalidSearchMethod (99), so the cast value
                // never ends up outside the named members.
                default:
                    sm = RendalorSearchMethod.InvalidSearchMethod;
                    break;
            }

            return sm;
        }
    }
}
