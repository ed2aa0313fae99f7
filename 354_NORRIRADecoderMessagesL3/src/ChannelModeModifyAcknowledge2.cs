using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// GAN CSR - 0x35 - Channel Mode Modify Acknowledge
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [DisplayName("CSR Channel Mode Modify Acknowledge")]
    [MessageAttribute(MessageIdentity.L3GanLlcSrChannelModeModifyAcknowledge)]
    [ParentMessage(new byte[] { (byte)0, (byte)0x35 }, typeof(GaLlCsrMessage))]
    public class ChannelModeModifyAcknowledge2 : GaLlCsrMessage
    {
        #region Factories
    
        /// <summary>
        /// Identifies if the message in the buffer should be a ChannelModeModifyAcknowledge2 message.
        /// </summary>
        /// <param name="manager">The hierarchy manager instance for the current thread.</param>
        /// <param name="cursor">The buffer cursor indicating the next position for message identification.</param>
        /// <param name="data">The frame data to use for message identification.</param>
        /// <param name="context">Context information needed for identifying the message.</param>
        /// <remarks>When not identified as a direct child, the derived child class works off of the parent message instead of the frame.</remarks>
        /// <returns>New message instance or Null if not identified.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(ChannelModeModifyAcknowledge2));
        }
        /// <summary>
        /// Create a new message instance ChannelModeModifyAcknowledge2.
        /// </summary>
        /// <param name="identity">Message identity value</param>
        /// <param name="data">Frame for message.</param>
        /// <returns>A new message instance framework class.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ChannelModeModifyAcknowledge2( identity, data);
        }

        #endregion Factories

    	/// <summary>
		/// Create a new instance, protected to prevent premature instantiation.
		/// </summary>
		/// <param name="identity">MessageIdentity</param>
		/// <param name="data">Data frame for message.</param>
		protected ChannelModeModifyAcknowledge2(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}


        #region Message specific

		  /// <summary>
        /// Information element:  Gan-Channel-Mode
        /// </summary>
        public IeGatChannelMode Optionalmode { get; internal set; }
        /// <summary>
        /// Information element:  Sample-Size
        /// </summary>
        public IeSampleSize Optionalsample { get; internal set; }

        #endregion Message specific

        #region DecodedMessage members

        /// <summary>
		/// Decodes the message payload based on L3 information elements.
		/// </summary>
		/// <param name="frame">DataFrame to decode from.</param>
		/// <param name="cursor">Cursor to start decoding from.</param>
        /// <param name="context">Context for the decoding session.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);
 
            Boolean donedecodingRIF = false;
            while (donedecodingRIF == false)
            {
                if (Optionalmode == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 27))
                {
                    IeGatChannelMode temp = new IeGatChannelMode();
                    temp.Decode(frame, cursor, context);
                    Optionalmode = temp;
                }
                else if (Optionalsample == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 53))
                {
                    IeSampleSize temp = new IeSampleSize();
                    temp.Decode(frame, cursor, context);
                    Optionalsample = temp;
                }
                else
                {
                    donedecodingRIF = true;
                }
		    }
        }
        #endregion DecodedMessage members
    }
}
