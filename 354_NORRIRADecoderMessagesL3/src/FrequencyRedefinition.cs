using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Frequency Redefinition
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[DisplayName("Frequency Redefinition")]
	[ParentMessage(new byte[]{0x06, 0x00, 0x14}, typeof(RrMessage))]
	[Message(Messages.Layer3.L3_FrequencyRedefinition)]
	[Serializable]
	public class FrequencyRedefinition : RrMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
            return InternalCreateMessage(manager, data, typeof(FrequencyRedefinition));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new FrequencyRedefinition(identity, data);
		}

		protected FrequencyRedefinition(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		/// <summary>
		/// IE 3.3.2.1.1: Channel Description. Description of radio channel configuration to be used by the mobile station after the indicated time
		/// </summary>
		public IeChannelDescription ChannelDescription
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.3.2.1.5 Mobile Allocation. List of ARFCNs forming a sub-set of the cell allocation; part of frequency parameters to be used after the indicated time
		/// </summary>
		public IeMobileAllocation MobileAllocation
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.3.2.1.7. Starting Time. 
		/// </summary>
		public IeStartingTime StartingTime
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.3.2.1.2: Cell Channel Description 
		/// </summary>
		public IeCellChannelDescription OptionalCellChannelDescription
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.3.2.2.2: Carrier Indication 
		/// </summary>
		public IeCarrierIndication OptionalCarrierIndication
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.3.2.1.5 Mobile Allocation.
		/// </summary>
		public IeMobileAllocation OptionalMobileAllocationC2
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// IE 3.3.2.2.4: Channel Description 3.
		/// </summary>
		public IeChannelDescription3 OptionalChannelDescriptionC2
		{
			get;
			internal set;
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeChannelDescription ie_ChannelDescription = new IeChannelDescription();
			ie_ChannelDescription.Decode(frame, cursor, context);
			this.ChannelDescription = ie_ChannelDescription;
			IeMobileAllocation ie_MobileAllocation = new IeMobileAllocation();
			ie_MobileAllocation.Decode(frame, cursor, context);
			this.MobileAllocation = ie_MobileAllocation;
			IeStartingTime ie_StartingTime = new IeStartingTime();
			ie_StartingTime.Decode(frame, cursor, context);
			this.StartingTime = ie_StartingTime;
			bool optionalIE = false;
			while (!optionalIE)
			{
				if (this.OptionalCellChannelDescription == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 98))
				{
					IeCellChannelDescription ie_OptionalCellChannelDescription = new IeCellChannelDescription();
					ie_OptionalCellChannelDescription.Decode(frame, cursor, context);
					this.OptionalCellChannelDescription = ie_OptionalCellChannelDescription;
				}
				else if (this.OptionalCarrierIndication == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 9))
				{
					IeCarrierIndication ie_OptionalCarrierIndication = new IeCarrierIndication();
					ie_OptionalCarrierIndication.Decode(frame, cursor, context);
					this.OptionalCarrierIndication = ie_OptionalCarrierIndication;
				}
				else if (this.OptionalMobileAllocationC2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 17))
				{
					IeMobileAllocation ie_OptionalMobileAllocationC2 = new IeMobileAllocation();
					ie_OptionalMobileAllocationC2.Decode(frame, cursor, context);
					this.OptionalMobileAllocationC2 = ie_OptionalMobileAllocationC2;
				}
				else if (this.OptionalChannelDescriptionC2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 18))
				{
					IeChannelDescription3 ie_OptionalChannelDescriptionC2 = new IeChannelDescription3();
					ie_OptionalChannelDescriptionC2.Decode(frame, cursor, context);
					this.OptionalChannelDescriptionC2 = ie_OptionalChannelDescriptionC2;
				}
				else
				{
					optionalIE = true;
				}
			}
		}
	}
}
