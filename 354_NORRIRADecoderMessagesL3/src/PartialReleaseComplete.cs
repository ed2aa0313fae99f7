namespace NORRIRA.Decoder.Messages.L3
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    #endregion


    /// <summary> 
    /// Class definition for Partial Release Complete message.
    /// </summary> 
    /// <remarks> 
    /// indicates that a partial release is completed
    /// </remarks> 
    /// @attribute MessageAttribute("{60f}")
    // <ATTRIBUTE CLASS="MessageAttribute" UUID="{60f}" />
    /// @attribute ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x0F}, typeof(RrMessage))
    // <ATTRIBUTE CLASS="ParentMessageAttribute" BIT OFFSET="18-8-(8+4)" PARENT="RrMessage">060f</ATTRIBUTE>
    /// @startmessage Partial Release Complete
    // <MESSAGE DATABASENAME="Partial Release Complete" STANDARDNAME="" />
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Partial Release Complete")]
	[Serializable]
	[Obfuscation(Feature="renaming", Exclude=true)]
    [MessageAttribute(MessageIdentity.PartialReleaseComplete)]
    [ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x0F }, typeof(RrMessage))]
    public class PartialReleaseComplete : RrMessage
    {
        #region Public Members

        #region Properties
		/// @begin PROPERTIES
		/// @end PROPERTIES
        #endregion

        #endregion

        #region Internal Methods
        #region Overrides
        /// <summary>
		/// The DecodeMessage decodes the data in the raw message and
		/// produce a decoded message. This method assumes
		/// that the data of the raw message is fully loaded.
		/// This method is run in asynchronous(on demand) mode.
		/// </summary>
		/// <param name="DataFrame">
		/// The raw message source.
		/// </param>
		/// <param name="Cursor">
		/// The position in the data.
		/// </param>
		/// <param name="DecoderContext">
		/// The decoder context.
		/// </param>
		/// <returns>
		/// The decoded message.
		/// </returns>
		/// <exception cref="DecoderException">
		/// If no decoded message matching any of the
		/// supplied filters could be found.
		/// </exception>
		/// @begin DECODEMETHOD
		/// @tag INTERNALMETHOD
        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
			DecoderContext context)
        {
			// Decode base message properties.
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion

        #endregion

        #region Protected Members

        #region Methods
        protected static Message IdentifyMessage(
            HierarchyManager manager,
			Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return (DecodedMessage.InternalCreateMessage(
                manager,
                data,
                typeof(PartialReleaseComplete)));
        }

        protected static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new PartialReleaseComplete(identity, data);
        }

        protected PartialReleaseComplete(
            MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #endregion
    }
}
