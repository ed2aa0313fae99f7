/*
 * Identifies and decodes RRC MCCH messages from a bit stream. IdentifyMessage reads a first choice
 * bit. If it is 0, it asks the hierarchy manager for the child registered under Undefined. If it
 * is 1, it reads a second bit, and a 0 there selects the child registered under identity 2. When
 * neither lookup matches, it creates this class itself. DecodeMessage reads the same choice bits
 * again after the base decode.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.L3Eps
{
#pragma warning disable 219, 162

    [Serializable]
    [MessagePath("Layer 3 Messages;EPS;RRC;MCCH")]
    [ParentMessage((UInt32)(0), typeof(EpsLayer3Message))]
    [MessageAttribute(MessageIdentity.Undefined)]
    public class EpsRrcMcchMessage : Layer3Message
    {
        /// <summary>
        /// Reports RRC as the protocol layer of this message.
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.Rrc;
            }
        }


		protected override void DecodeMessage(
            DataFrame frame, 
            Cursor cursor, 
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);


			// One bit read big-endian is the top-level choice. A value of 0 ends decoding here,
			// and any other value goes on to read the next bit as the extension choice.
			Int32 mcch_messae_c1_choice = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if(mcch_messae_c1_choice == 0)
			{
				return;
			}
			
			UInt32 mbsfnAreaInfoList_r9_choice = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }

		#region Message Identification

		protected static new Message IdentifyMessage(
			HierarchyManager manager,
			Cursor cursor,
			Frame frame,
			MessageIdentificationContext context)
		{
			Message message = null;
			
			// The choice bits cannot be read without a cursor, so a null cursor stops
			// identification with an exception.
			if (cursor == null) 
			{	
				// Note: This shouldn't happen since the calculation of the hash code requires the data
				throw new ArgumentNullException(Tools.Resources.GetDecoderString(""));
			}
			
			DataFrame data = (DataFrame)frame;
			UInt32 mcch_messae_c1_choice = DataBitConverter.ToUInt32BigEndian(data.Data, cursor, 1);

			if (mcch_messae_c1_choice == (0)) //RRC_ASN1.MCCH_MessageType - Message
			{
				message = DecodedMessage.InternalIdentifyMessage(
					manager, 
					frame, 
					cursor, 
					typeof(EpsRrcMcchMessage), 
					context, 
					(UInt32)MessageIdentity.Undefined);
			}
			else
			{
				UInt32 mcch_message_extension_choice = DataBitConverter.ToUInt32BigEndian(data.Data, cursor, 1);
				if (mcch_message_extension_choice == (0))
				{
					message = DecodedMessage.InternalIdentifyMessage(
						manager, 
						frame, 
						cursor, 
						typeof(EpsRrcMcchMessage), 
						context, 
						(UInt32)(2));
				}
			}
			// This is the fallback when no child matched, for example when the first bit is 1 and
			// the second bit is also 1. The frame is then still decoded as a plain
			// EpsRrcMcchMessage.
			if(message == null)
			{
				// We know that we are in the correct context but that we could not identify 
				// this exact message.
				
				message = DecodedMessage.InternalCreateMessage(
					manager, 
					data, 
					typeof(EpsRrcMcchMessage));
			}
			return message;		
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new EpsRrcMcchMessage(identity, frame);
		}

		#endregion

		#region Construction

		
		protected EpsRrcMcchMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
		{
		}

		#endregion
		
		#region Private Member Variables
		
		#endregion
		
		#region Children	

		
		#endregion
    }	
}
