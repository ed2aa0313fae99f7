using System;
using System.Text;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.LG
{
	/// <summary>
	/// LTE UE Mode Configuration Response
	/// </summary>
	[Serializable]
	[MessagePathAttribute("Debug;LG")]
	[MessageAttribute(MessageIdentity.LteUEModeConfigurationResponse)]
	[ParentMessageAttribute(4610, typeof(LGMessageResponse))]
	[DisplayName( "LTE UE Mode Configuration Response" )]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class LGLteUeModeConfigurationResponse : LGMessageResponse
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteUeModeConfigurationResponse));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteUeModeConfigurationResponse(identity, data);
		}

		/// <summary>
		/// LTE UE Mode Configuration Response Message
		/// </summary>
		/// <param name="identity">Uniquely identifies the message in the collector</param>
		/// <param name="data">OTA data associated with the message</param>
		protected LGLteUeModeConfigurationResponse(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// True if the message is to/from the test equipment; false to/from external equipment.
		/// </summary>
		public override bool Internal
		{
			get
			{
				return true;
			}
		}

		private UeMode m_ueMode;

		/// <summary>
        /// UE Mode
        /// </summary>
		public UeMode UeMode
		{
			get
			{
				return m_ueMode;
			}
			internal set
			{
				m_ueMode = value;
			}
		}

		/// <summary>
		/// Decodes the payload of this message.
		/// </summary>
		/// <param name="frame">The frame the data was taken from</param>
		/// <param name="cursor">Position in the data to decode from</param>
		/// <param name="context">Data decoding context, see <see cref="NORRIRA.Decoder.Framework.DecoderContext"/></param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage( frame, cursor, context );
			this.UeMode = (UeMode)DataBitConverter.ToUInt64LittleEndian(frame.Data,cursor,32);
		}
	} // class LGLteUeModeConfigurationResponse
} // namespace NORRIRA.Decoder.Messages.LG
