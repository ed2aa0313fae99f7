/*
 * Holds a decoded Ciphering Mode Complete, an RrMessage whose only content after the base part is
 * an optional mobile identity. The factory hooks create the instance. DecodeMessage runs the base
 * decode and then tests the cursor for the optional IE. If the test fails, OptionalMobileIdentity
 * stays null.
 */
namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using DataModel = NORRIRA.DataModel;
	using DecoderFramework = NORRIRA.Decoder.Framework;
	using Identity = NORRIRA.IdentityRepository;

	[Serializable]
	[ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x32 }, typeof(RrMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("Ciphering Mode Complete")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(Identity::MessageIdentity.CipheringModeComplete)]
	public class CipheringModeComplete : NORRIRA.Decoder.Messages.L3.RrMessage
	{
		// Cursor and context are not used: it returns what InternalCreateMessage builds for this
		// type.
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecoderFramework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(CipheringModeComplete));
		}
		protected static DataModel.Message CreateMessage(Identity.MessageIdentity identity, DataModel.Frame data)
		{
			return new CipheringModeComplete(identity, data);
		}
		
			
		protected CipheringModeComplete(Identity.MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
		{
		}
		
		// Null when the probe in DecodeMessage finds no match at the cursor.
		public IeMobileIdentity OptionalMobileIdentity { get; internal set; }
		
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderFramework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Each pass either decodes the IE or ends the loop. The null check lets the IE be
			// taken at most once, so the loop runs at most twice, and a second matching IE is left
			// unread at the cursor.
			bool isDecoded = false;
			while (!isDecoded)
			{
				
				// The IE is decoded only when TryBitsBigEndian, called with 8 and 23, returns true
				// at the current cursor.
				if (this.OptionalMobileIdentity == null && DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 23))
				{
					IeMobileIdentity optionalMobileIdentity = new IeMobileIdentity();
					optionalMobileIdentity.Decode(frame, cursor, context);
					this.OptionalMobileIdentity = (optionalMobileIdentity);
				}
				else
				{
					isDecoded = true;
					// This continue only goes back to the loop test, which now exits because
					// isDecoded is true.
					continue;
				}
			}
		}
	}
}
