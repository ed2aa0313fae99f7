/*
 * Holds System Information Type 4 as an RrMessage. It has three fixed IEs (location area, SI4 cell
 * selection parameters, RACH control), two optional CBCH IEs and the type 4 rest octets. The
 * factory hooks create the instance. DecodeMessage reads the fixed IEs, then loops while either
 * optional IE passes its bit test, and finally reads the rest octets. An optional IE that is not
 * found stays null.
 */
namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using DataModel = NORRIRA.DataModel;
	using DecoderFramework = NORRIRA.Decoder.Framework;
	using Identity = NORRIRA.IdentityRepository;

	[Serializable]
	[ParentMessageAttribute(new byte[] { 0x06, 0x00, 0x1C }, typeof(RrMessage))]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("System Information Type 4")]
	[global::System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(Identity::MessageIdentity.Type4Message)]
	public class SystemInformation4 : NORRIRA.Decoder.Messages.L3.RrMessage
	{
		// Cursor and context are not used: it returns what InternalCreateMessage builds for
		// SystemInformation4.
		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecoderFramework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformation4));
		}
		protected static DataModel.Message CreateMessage(Identity.MessageIdentity identity, DataModel.Frame data)
		{
			return new SystemInformation4(identity, data);
		}
		
			
		protected SystemInformation4(Identity.MessageIdentity identity, DataModel.Frame data)
			: base(identity, data)
		{
		}
		
		public IeLocationAreaIdentification LocationArea { get; internal set; }
		
		public IeCellSelectionParameters_SI4 CellSelectionParameters { get; internal set; }
		
		public IeRACHControlParameters RACHControlParameters { get; internal set; }
		
		// Null when the optional-IE loop does not find it.
		public IeChannelDescription OptionalCBCHChannelDescription { get; internal set; }
		
		// Null when the optional-IE loop does not find it; it is filled by the second branch of
		// that loop.
		public IeMobileAllocation OptionalCBCHMobileAllocation { get; internal set; }
		
		public IeSystemInformation4_RestOctets RestOctets { get; internal set; }
		
		// The fixed IEs come first, the optional loop second and the rest octets last. Rest octets
		// start wherever the loop stops the cursor.
		protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderFramework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeLocationAreaIdentification locationArea = new IeLocationAreaIdentification();
			locationArea.Decode(frame, cursor, context);
			this.LocationArea = (locationArea);
			IeCellSelectionParameters_SI4 cellSelectionParameters = new IeCellSelectionParameters_SI4();
			cellSelectionParameters.Decode(frame, cursor, context);
			this.CellSelectionParameters = (cellSelectionParameters);
			IeRACHControlParameters rACHControlParameters = new IeRACHControlParameters();
			rACHControlParameters.Decode(frame, cursor, context);
			this.RACHControlParameters = (rACHControlParameters);
			// Each pass decodes at most one IE, and the null checks allow each IE only once, so
			// there are at most three passes. Because both tests run again on each pass, the two
			// IEs may appear in either order. Example: the mobile allocation matches on pass one,
			// the channel description on pass two, and pass three exits. A repeated IE is not
			// consumed and ends the loop.
			bool isDecoded = false;
			while (!isDecoded)
			{
				
				// Tested first on each pass, with TryBitsBigEndian called with 8 and 100 at the
				// current cursor.
				if (this.OptionalCBCHChannelDescription == null && DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 100))
				{
					IeChannelDescription optionalCBCHChannelDescription = new IeChannelDescription();
					optionalCBCHChannelDescription.Decode(frame, cursor, context);
					this.OptionalCBCHChannelDescription = (optionalCBCHChannelDescription);
				}
				else if (this.OptionalCBCHMobileAllocation == null && DataModel.DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 114))
				{
					IeMobileAllocation mobileAllocationIE = new IeMobileAllocation();
					mobileAllocationIE.Decode(frame, cursor, context);
					this.OptionalCBCHMobileAllocation = (mobileAllocationIE);
				}
				else
				{
					isDecoded = true;
					// This continue only goes back to the loop test, which now exits.
					continue;
				}
			}
			// Decoded whether or not the optional IEs were found, starting from the cursor
			// position the loop leaves.
			IeSystemInformation4_RestOctets restOctets = new IeSystemInformation4_RestOctets();
			restOctets.Decode(frame, cursor, context);
			this.RestOctets = (restOctets);
		}
	}
}
