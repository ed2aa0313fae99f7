using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.LG
{
	/// <summary>
	/// LTE RRC Configuration Request
	/// </summary>
	[Serializable]
	[MessagePathAttribute("Debug;LG")]
	[MessageAttribute(MessageIdentity.LteRRCConfigurationRequest)]
	[ParentMessageAttribute(4612, typeof(LGMessageRequest))]
	[DisplayName( "LTE RRC Configuration Request" )]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class LGLteRrcConfigurationRequest : LGMessageRequest
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteRrcConfigurationRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteRrcConfigurationRequest(identity, data);
		}

		/// <summary>
		/// LTE RRC Configuration Request Message
		/// </summary>
		/// <param name="identity">Uniquely identifies the message in the collector</param>
		/// <param name="data">OTA data associated with the message</param>
		protected LGLteRrcConfigurationRequest(MessageIdentity identity, Frame data)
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

		private IeStoredCellList m_storedCellList;

		/// <summary>
		/// Stored Cell List
		/// </summary>
		public IeStoredCellList StoredCellList
		{
			get
			{
				return m_storedCellList;
			}
			internal set
			{
				m_storedCellList = value;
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
    		base.DecodeMessage(frame, cursor, context);
			IeStoredCellList StoredCellList = new IeStoredCellList();
			StoredCellList.Decode(frame, cursor, context);
			this.StoredCellList = StoredCellList;
			
		}
	} // class LGLteRrcConfigurationRequest
} // namespace NORRIRA.Decoder.Messages.LG
