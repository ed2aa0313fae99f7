/*
 * Decodes the User Configure Receiver Request. After the shared PctelMessage decode it skips 32
 * bits and reads five consecutive little-endian 16-bit fields. It then decodes a variable-length
 * hex data element whose size comes from the last of these fields, LengthOfParameter. The values
 * land in properties whose setters are internal.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
namespace NORRIRA.Decoder.Messages.Pctel
{
	[NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)12056)]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute( new ushort[]{53, 1}, typeof(global::NORRIRA.Decoder.Messages.Pctel.PctelMessage) )]
	[global::System.ComponentModel.DisplayName("User Configure Receiver Request")]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;PCTEL")]
	[global::System.Serializable, global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PctelUserConfigureReceiverRequest : PctelMessage
	{
		private ushort length;
		public ushort Length
		{
			get
			{
				return this.length;
			}
			internal
			set
			{
				this.length = value;
			}
		}
		// USER_CONF_RX_REQ_ELEM_ID and USER_CONF_RX_REQ_ELEM_LEN are stored exactly as read, and
		// nothing here checks them against Length or against each other.
		public ushort USER_CONF_RX_REQ_ELEM_ID
		{
			get
			{
				return this.userConfRxReqElemId;
			}
			internal
			set
			{
				this.userConfRxReqElemId = value;
			}
		}
		public ushort USER_CONF_RX_REQ_ELEM_LEN
		{
			get
			{
				return this.userConfRxReqElemLen;
			}
			internal
			set
			{
				this.userConfRxReqElemLen = value;
			}
		}
		public ushort ParameterCode
		{
			get
			{
				return this.parameterCode;
			}
			internal
			set
			{
				this.parameterCode = value;
			}
		}
		public ushort LengthOfParameter
		{
			get
			{
				return this.lengthOfParameter;
			}
			internal
			set
			{
				this.lengthOfParameter = value;
			}
		}
		public IeHexDataString_8bit_Large parameterData
		{
			get
			{
				return this.parameterDataValue;
			}
			internal
			set
			{
				this.parameterDataValue = value;
			}
		}
		// These backing fields sit after their properties, and DecodeMessage writes them through
		// the internal setters.
		private IeHexDataString_8bit_Large parameterDataValue;
		private ushort lengthOfParameter;
		private ushort parameterCode;
		private ushort userConfRxReqElemLen;
		private ushort userConfRxReqElemId;
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			// Skips 32 bits after the base decode, before Length; every read that follows begins
			// from where this leaves the cursor.
			cursor.Move(32);
			this.Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.USER_CONF_RX_REQ_ELEM_ID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.USER_CONF_RX_REQ_ELEM_LEN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.ParameterCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.LengthOfParameter = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// A length of 256 passes and 257 adds a range warning over the 16 bits just read, but
			// the warning does not stop decoding.
			if (this.LengthOfParameter > 256)
			{
				context.AddRangeFaultWarning("LengthOfParameter", this.LengthOfParameter, "UserConfigureReceiverRequest", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			IeHexDataString_8bit_Large parameterData = new IeHexDataString_8bit_Large();
			// LengthOfParameter is passed as the element's size even when it was flagged above, so
			// a flagged value such as 300 is still the size given to the element.
			parameterData.Decode(frame, cursor, context, this.LengthOfParameter);
			this.parameterData = parameterData;
		}
		protected PctelUserConfigureReceiverRequest(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
		{
			return new PctelUserConfigureReceiverRequest(identity, data);
		}
		// Identification uses only the manager, the frame and this type; the cursor and context
		// arguments are not used.
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelUserConfigureReceiverRequest));
		}
		
	}
}
