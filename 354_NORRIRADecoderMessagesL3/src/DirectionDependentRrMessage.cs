/*
 * Adds no fields or decoding of its own and serves as a shared base for RR messages such as
 * ClassmarkChange and MbmsAnnouncement, which chain their constructors and DecodeMessage calls
 * through it to RrMessage. Its parent attribute places it under RrMessage with the identity None,
 * and its IdentifyMessage hook always returns null.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    #endregion


    /// @startmessage RrDirectionDependentMessage
    /// 
    // <MESSAGE DATABASENAME="RrDirectionDependentMessage" STANDARDNAME="" />
    /// 
    /// @attribute ParentMessageAttribute(new byte[] { 0x06, 0x01, 0xFF}, typeof(RrMessage))
    // <ATTRIBUTE CLASS="ParentMessageAttribute" BIT OFFSET="18-8-(8+4)" PARENT="RrMessage">0601</ATTRIBUTE>
    /// 
	[Serializable]
	[Obfuscation(Feature="renaming", Exclude=true)]
    [CLSCompliant(false)]
    [MessageAttribute(MessageIdentity.None)]
    [ParentMessageAttribute(new byte[] { 0x06, 0x01, 0xFF }, typeof(RrMessage))]
    public class DirectionDependentRrMessage : RrMessage
    {
        #region Public Members

            #region Properties
                /// @begin PROPERTIES
                /// @end PROPERTIES
            #endregion

        #endregion

        #region Protected Members
			#region Methods
			[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
		    protected static Message IdentifyMessage(
			    HierarchyManager manager,
        		Cursor cursor,
		        Frame frame,
		        MessageIdentificationContext context)
            {
                /// <message type="DecodedMessage"> DecodedMessage
                ///     <link prodid=""/>
                ///     <sampleprodid></sampleprodid>
                /// </message>
                return null;
            }

            // Static factory with the same (identity, frame) signature that each subclass here
            // declares for its own type.
            protected static Message CreateMessage(
                MessageIdentity identity,
                Frame frame)
            {
                // Builds this exact type, not a subclass, so the result carries only the
                // RrMessage-level data.
                return new DirectionDependentRrMessage(identity, frame);
            }
        
            // Protected, so only the factory above and derived messages can construct it; it holds
            // no state and passes both arguments straight to RrMessage.
            protected DirectionDependentRrMessage(
                MessageIdentity identity,
                Frame frame)
                : base(identity, frame)
            {
            }
			#endregion

        #endregion
        /// @endmessage
    }
}
