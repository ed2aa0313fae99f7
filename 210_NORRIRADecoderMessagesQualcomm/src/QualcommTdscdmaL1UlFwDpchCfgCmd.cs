#region Using Directives

using System;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;

#endregion // Using Directives

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Summary description for QualcommTdscdmaL1UlFwDpchCfgCmd.
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("TD-SCDMA L1 UL FW DPCH Cfg Cmd")]
    [ParentMessage(53289, typeof(QualcommTdscdmaLogrecordMessage))]
    [Message(unchecked((IdentityRepository.MessageIdentity)58417))]
    public class QualcommTdscdmaL1UlFwDpchCfgCmd : QualcommTdscdmaLogrecordMessage
    {
        /// <summary>
        /// Identifies a QualcommTdscdmaL1UlFwDpchCfgCmd message.
        /// </summary>
        /// <param name="manager">The hierarchy manager for the message.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data to be analyzed</param>
        /// <returns>The created message.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            // Push the message onto the stack...
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommTdscdmaL1UlFwDpchCfgCmd));
        }
        
        /// <summary>
        /// Creates a specific instance of the message class.
        /// </summary>
        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new QualcommTdscdmaL1UlFwDpchCfgCmd(identity, data);
        }
        
        /// <summary>
        /// Creates an instance of this class.
        /// </summary>
        protected QualcommTdscdmaL1UlFwDpchCfgCmd(IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
        {
            // Just call the base class...
        }
        
        #region Private Fields
        private System.Byte version;
        private IeQualcommTdscdmaL1UlFwDpchCfgCmdContentsVersion1 optionalVersion1;
        #endregion // Private Fields
        
        #region Public Properties

        /// <summary>
        /// Gets Version of this message.
        /// </summary>
        public System.Byte Version
        {
            get { return this.version; }
            internal set { this.version = value; }
        }

        /// <summary>
        /// Gets OptionalVersion1 of this message.
        /// </summary>
        public IeQualcommTdscdmaL1UlFwDpchCfgCmdContentsVersion1 OptionalVersion1
        {
            get { return this.optionalVersion1; }
            internal set { this.optionalVersion1 = value; }
        }

        #endregion // Public Properties

        #region Overridden Methods

        /// <summary>
        /// Decodes the data associated this message.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Decode the base first, since decoding is either encoding dependent or typically occurs 
            // in little endian order.
            base.DecodeMessage(frame, cursor, context);

            // Decode our fields in big-endian mode...
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.Version < 1)
            {
                context.AddRangeFaultWarning("Version", this.Version, "≥ 1", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            if (this.Version > 1)
            {
                context.AddRangeFaultWarning("Version", this.Version, "≤ 1", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            if (this.Version == 1)
            {
                IeQualcommTdscdmaL1UlFwDpchCfgCmdContentsVersion1 optionalVersion1 = new IeQualcommTdscdmaL1UlFwDpchCfgCmdContentsVersion1();
                optionalVersion1.Decode(frame, cursor, context);
                this.OptionalVersion1 = optionalVersion1;
            }

        }
        #endregion // Overridden Methods
    }

}
