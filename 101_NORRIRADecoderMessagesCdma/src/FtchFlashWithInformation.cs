using System;
using NORRIRA.Decoder.Framework;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Cdma
{
	[Serializable]
	[Message((MessageIdentity)25614)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(14, typeof(Layer3FtchMessage))]
    [global::System.ComponentModel.DisplayName("Flash With Information")]
	public class FtchFlashWithInformation : Layer3FtchMessage
	{
		ReadOnlyCollection<IeFlashWithInformation_ArrayContent> m_contents;
		IeConditionalCdmaLayer2Header_FTCH bfv;
		IeConditionalCrc16Bits bfw;
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) { return DecodedMessage.InternalCreateMessage(manager, data, typeof(FtchFlashWithInformation)); }
		protected new static Message CreateMessage(MessageIdentity identity, Frame data){
			return new FtchFlashWithInformation(identity, data);
		}
		protected FtchFlashWithInformation(MessageIdentity identity, Frame data) : base(identity, data) {}


		// Simple Type IeConditionalCdmaLayer2Header_FTCH
		public IeConditionalCdmaLayer2Header_FTCH layer2Block
		{
			get { return bfv; }
			internal set { bfv = value; }
		}


		// Array IeFlashWithInformation_ArrayContent
		public ReadOnlyCollection<IeFlashWithInformation_ArrayContent> Contents
		{
			get { if (m_contents == null) m_contents = new ReadOnlyCollection<IeFlashWithInformation_ArrayContent>(new List<IeFlashWithInformation_ArrayContent>()); return m_contents; }
			internal set { m_contents = value; }
		}


		// Simple Type IeConditionalCrc16Bits
		public IeConditionalCrc16Bits CRC
		{
			get { return bfw; }
			internal set { bfw = value; }
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Decode embedded messages and compound ies
			base.DecodeMessage(frame, cursor, context);

			cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
			try
			{
 				{
    				IeConditionalCdmaLayer2Header_FTCH value = new IeConditionalCdmaLayer2Header_FTCH();
					value.Decode(frame, cursor, context);
					layer2Block = value;
				}
 				{
					List<IeFlashWithInformation_ArrayContent> _array = new List<IeFlashWithInformation_ArrayContent>(1024);
					for (int _i = 0; _i < 1024 && cursor.BitsLeft >= 16; _i++)
					{
						int _bitPosition = cursor.BitPosition;
						try
						{
							var _element = new IeFlashWithInformation_ArrayContent();
							_element.Decode(frame, cursor, context);
							_array.Add(_element);
						}
						catch (InvalidOperationException)
						{
							cursor.BitPosition = _bitPosition;
							break;
						}
					}
					Contents = new ReadOnlyCollection<IeFlashWithInformation_ArrayContent>(_array);
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}

			{
    			IeConditionalCrc16Bits value = new IeConditionalCrc16Bits();
				value.Decode(frame, cursor, context);
				CRC = value;
			}
		}
	}
}
