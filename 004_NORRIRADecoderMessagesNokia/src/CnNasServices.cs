using System;
using System.Security.Permissions;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Nokia
{
	/// <summary>
	/// CN NTM Information
	/// </summary>
	[Serializable]
	[ParentMessage(new byte[] {0x05, 0x11, 0x00}, typeof(NokiaV3Message))]
	[Message(MessageIdentity.NokiaCnNtmInformation)]
	[DisplayName("CN NTM Information")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaCnNtmInformation : NokiaV3Message
	{
		/// <summary>
		/// The registration status the Nokia equipment monitor (220) reacts to (it stood nowhere): no service is the
		/// text decoder's NOT_REGISTERED (2).
		/// </summary>
		public static class NetworkRegistryStatus
		{
			public const byte NoService = 2;
		}

		#region Inherited
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnNtmInformation));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaCnNtmInformation(identity, data);
		}

		protected NokiaCnNtmInformation(MessageIdentity identity, Frame data)
		: base(identity, data)
		{
		}

		#endregion

		#region Fields

		#region currentCellId
		/// <summary>
		/// Members of the property
		/// </summary>
		private uint _currentCellId;

		/// <summary>
		/// Gets the current cell identifier
		/// </summary>
		public uint currentCellId
		{
			get { return _currentCellId; }
			internal set
			{
				_currentCellId = value;
			}
		}

		#endregion

		#region plmn
		/// <summary>
		/// Members of the property
		/// </summary>
		private IePlmnIdentity _plmn;

		/// <summary>
		/// Gets the plmn
		/// </summary>
		public IePlmnIdentity plmn
		{
			get { return _plmn; }
			internal set
			{
				_plmn = value;
			}
		}

		#endregion

		#region registrationStatus
		/// <summary>
		/// Members of the property
		/// </summary>
		private byte _registrationStatus;

		/// <summary>
		/// Gets the registration status
		/// </summary>
		public byte registrationStatus
		{
			get { return _registrationStatus; }
			internal set
			{
				_registrationStatus = value;
			}
		}

		#endregion

		#region currentLac
		/// <summary>
		/// Members of the property
		/// </summary>
		private ushort _currentLac;

		/// <summary>
		/// Gets the current location area code
		/// </summary>
		public ushort currentLac
		{
			get { return _currentLac; }
			internal set
			{
				_currentLac = value;
			}
		}

		#endregion

		#region gsmBandInfo
		/// <summary>
		/// Members of the property
		/// </summary>
		private byte _gsmBandInfo;

		/// <summary>
		/// Gets the GSM band information
		/// </summary>
		public byte gsmBandInfo
		{
			get { return _gsmBandInfo; }
			internal set
			{
				_gsmBandInfo = value;
			}
		}

		#endregion

		#region RAC
		/// <summary>
		/// Members of the property
		/// </summary>
		private byte _rac;

		/// <summary>
		/// Gets the RAC
		/// </summary>
		public byte RAC
		{
			get { return _rac; }
			internal set
			{
				_rac = value;
			}
		}

		#endregion

		#endregion

		#region Functions

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Call base class
			base.DecodeMessage(frame, cursor, context);
			
			// Decode this element

			// currentCellId
			currentCellId = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			// plmn
			IePlmnIdentity __plmn = new IePlmnIdentity();
			__plmn.Decode(frame, cursor, context);
			plmn = __plmn;
			// registrationStatus
			registrationStatus = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// currentLac
			currentLac = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			// gsmBandInfo
			gsmBandInfo = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// RAC
			RAC = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion

	}
	/// <summary>
	/// CN CSD S Frame Received
	/// </summary>
	[Serializable]
	[ParentMessage(new byte[] {0x05, 0x01, 0x01}, typeof(NokiaV3Message))]
	[Message(MessageIdentity.NokiaCnCsdSFrameReceived)]
	[DisplayName("CN CSD S Frame Received")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaCnCsdSFrameReceived : NokiaV3Message
	{

		#region Inherited
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdSFrameReceived));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaCnCsdSFrameReceived(identity, data);
		}

		protected NokiaCnCsdSFrameReceived(MessageIdentity identity, Frame data)
		: base(identity, data)
		{
		}

		#endregion

		#region Functions

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Call base class
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion

	}
}
