using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// 3GPP TS 44.060: Packet Downlink Assignment
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[ParentMessage(2, typeof(GprsRlcMacDownlinkMessage))]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.GsmGprsPacketDownlinkAssignment)]
	[System.ComponentModel.DisplayName("Packet Downlink Assignment")]
	public class PacketDownlinkAssignment : GprsRlcMacDownlinkMessage
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PacketDownlinkAssignment));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new PacketDownlinkAssignment(identity, data);
		}


		protected PacketDownlinkAssignment(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}

		public IePageMode PageMode{ get; internal set; }

		public IePersistenceLevelWrapper PersistenceLevel{ get; internal set; }

		public IePacketDownlinkAssignment_DistributionPart DistPart{ get; internal set; }

		/// <summary>
		/// Decodes the current message.
		/// </summary>
		protected override internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IePageMode pageModeIe = new IePageMode();
			pageModeIe.Decode(frame, cursor, context);
			this.PageMode = pageModeIe;
			IePersistenceLevelWrapper persistenceLevel = new IePersistenceLevelWrapper();
			persistenceLevel.Decode(frame, cursor, context);
			this.PersistenceLevel = persistenceLevel;
			IePacketDownlinkAssignment_DistributionPart distPart = new IePacketDownlinkAssignment_DistributionPart();
			distPart.Decode(frame, cursor, context);
			this.DistPart = distPart;
		}
	}
}
