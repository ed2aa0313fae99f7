using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
	[Serializable()]
	[DisplayName("Release Complete (SS)")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(MessageIdentity.GSM_L3_REL_COMPLETE)]
	[NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new byte[] { 11, 42 }, typeof(SsMessage))]
	public class ReleaseCompleteSs : SsMessage
	{
        /// <summary>
        /// Identifies the message
        /// </summary>
        /// <param name="manager">HierarchyManager</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="data">Frame</param>
        /// <param name="context">MessageIdentificationContext</param>
        /// <returns>Message</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ReleaseCompleteSs));
		}

        /// <summary>
        /// Create the Message
        /// </summary>
        /// <param name="identity">MessageIdentity</param>
        /// <param name="data">Frame</param>
        /// <returns>Message</returns>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new ReleaseCompleteSs(identity, data);
		}
		
		/// <summary>
		/// Initializes a new instance of the ReleaseCompleteSs class.
		/// </summary>
		/// <param name="identity">MessageIdentity</param>
		/// <param name="data">Frame</param>
		protected ReleaseCompleteSs(MessageIdentity identity, Frame data)
			: 
				base(identity, data)
		{
		}

        /// <summary>
        /// OptionalCause property
        /// </summary>
        public IeCause Optionalcause { get; internal set; }

        /// <summary>
        /// Optionalfacility property
        /// </summary>
        public IeFacility Optionalfacility { get; internal set; }

        /// <summary>
        /// DecodeMessage
        /// </summary>
        /// <param name="frame">DataFrame</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">DecoderContext</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

		    bool done = false;
		    while (!done)
		    {
		        if (Optionalcause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x08))
		        {
		            IeCause OptionalCause = new IeCause();
		            OptionalCause.Decode(frame, cursor, context);
		            Optionalcause = OptionalCause;
                }
		        else if (Optionalfacility == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1C))
		        {
		            IeFacility OptionalFacility = new IeFacility();
		            OptionalFacility.Decode(frame, cursor, context);
		            Optionalfacility = OptionalFacility;
                }
		        else
		        {
		            done = true;
		        }
		    }
		}
	}
}
