using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using df = NORRIRA.DataModel;
using ir = NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Rendalor.MulticarrierMeasurement
{
    /// <summary>
    /// This command is sent from PC to Signalling server, it is used for turn on/off 
    /// SIB data decoding on Signalling Server.
    /// </summary>
    [Serializable]
    [DisplayName("WCDMA Demodulation SIB Enable/Disable Command")]
    [ParentMessage(new byte[] { 0x44, 0x4D, 0x53, 0x49, 0x42 },
        typeof(RendalorRequest))]
    [Message(ir::MessageIdentity.WCDMA_DEMODULATION_SIB_ENABLE_DISABLE_COMMAND)]
    public class RendalorWcdmaDemodulationSibEnableDisableCommand : RendalorRequest
    {
        bool sibTypeActivated;

        /// <summary>
        /// Whether the specified SIB Type is activated or inactivated
        /// </summary>
        public bool SibTypeActivated
        {
            // Reading either property first runs DecodeMessage, so the backing fields hold parsed
            // values only after that call.
            get { DecodeMessage(); return sibTypeActivated; }
            private set { sibTypeActivated = value; }
        }

        string sibType;

        /// <summary>
        /// SIB type definition string
        /// </summary>
        public string SibType
        {
            get { DecodeMessage(); return sibType; }
            private set { sibType = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RendalorWcdmaDemodulationSibEnableDisableCommand"/> class.
        /// </summary>
        /// <param name='identity'>Message identity</param>
        /// <param name='data'>Message data</param>
        protected RendalorWcdmaDemodulationSibEnableDisableCommand(
            ir::MessageIdentity identity, df::Frame data)
            : base(identity, data)
        {
            // Keeps SibType non-null when the message carries no SIB type argument.
            this.sibType = string.Empty;
        }

        /// <summary>
        /// Called to identify the message.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">Cursor pointing on the message start.</param>
        /// <param name="data">The data that contains the layer3 bytes.</param>
        /// <param name="context">MessageIdentificationContext</param>
        /// <returns>The message.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static df::Message IdentifyMessage(HierarchyManager manager, df::Cursor cursor, df::Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(
                manager,
                data,
                typeof(RendalorWcdmaDemodulationSibEnableDisableCommand));
        }

        /// <summary>
        /// Create message instance
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Message data</param>
        /// <returns>Created message instance</returns>
        protected static df::Message CreateMessage(
            ir::MessageIdentity identity, df::Frame data)
        {
            // The constructor is protected, so instances are built through this factory.
            return new RendalorWcdmaDemodulationSibEnableDisableCommand(identity, data);
        }

        /// <summary>
        /// Core message decoding algorithm
        /// </summary>
        /// <param name="frame">The data frame</param>
        /// <param name="cursor">The message cursor</param>
        protected override void OnDecodeMessage(df::DataFrame frame, df::Cursor cursor)
        {
            // The base decode runs first so the cursor sits on the first argument before this
            // command's own arguments are read.
            base.OnDecodeMessage(frame, cursor);
            byte[] sibTypeData;

            // Arguments are read in a fixed order, SIB type then flag, each call advancing the
            // cursor. A missing argument leaves the field at its initial value.
            sibTypeData = MessageParser.GetNextArgument(frame.Data, cursor);
            if (sibTypeData != null)
            {
                sibType = Encoding.ASCII.GetString(sibTypeData);

            }

            // A missing flag argument leaves SibTypeActivated false.
            sibTypeData = MessageParser.GetNextArgument(frame.Data, cursor);
            if (sibTypeData != null)
            {
                // Only the value 1 means activated. "0" or "2" gives false, and non-numeric text
                // makes Int32.Parse throw. The invariant culture keeps parsing independent of the
                // machine locale.
                this.sibTypeActivated =
                    Int32.Parse(Encoding.ASCII.GetString(sibTypeData), CultureInfo.InvariantCulture) == 1 ?
                    true : false;

            }
        }
    }
}
