/*
 * Identifies and decodes generic I-frames. IdentifyMessage picks the two label bytes that, with a
 * chosen type, go to the framework's identification. Frames whose producer identity is 0x202 get
 * the fixed labels 0x50, 0x85 with no bytes read. Other frames take their labels from the first
 * two bytes, and go to GsmIframe unless TupMessage.IsTupGenericFrame accepts them. DecodeMessage
 * runs the base decoding first, then reads Id1 and Id2 from where the cursor stands.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

using NORRIRA.IdentityRepository;

using Attribute = System.Attribute;
namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// Description of GenericIframe.
	/// </summary>
	[Serializable]
	[Message( MessageIdentity.Unknown )]
	[ParentMessageAttribute(0xFF01, typeof(TupMessage))]
	public class GenericIframe : TupMessage
	{
        byte id1_field;
        byte id2_field;
        
        public byte Id1
        {
        	get { return this.id1_field; }
        	private set { this.id1_field = value; }
        }
        public byte Id2
        {
        	get { return this.id2_field; }
        	private set { this.id2_field = value; }
        }
        
    	protected static new Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame frame,
            MessageIdentificationContext context
        )
        {
            var dataframe = (DataFrame) frame;
            // Without a caller's cursor, a new one sized to the frame's length is used.
            var c = cursor ?? new Cursor<byte>(dataframe.Length, false);
            byte labelNonStandardSpecific = 0x50;
            byte labelSpecific=0x85;

            // frames of this producer carry no label bytes; use the non standard specific label
            if ((int)dataframe.ProducerIdentity == 0x202)
            {
                byte[] c_test = new byte[] { labelNonStandardSpecific, labelSpecific };
                return DecodedMessage.InternalIdentifyMessage(manager, dataframe, c, typeof(GenericIframe), context, c_test);
            }

            // otherwise identify the message by the two label bytes of the I-frame
            byte label1 = DataBitConverter.ToByteBigEndian(dataframe.Data, c);
            // Both reads move the cursor one byte each, so identification goes on after the label
            // bytes.
            byte label2 = DataBitConverter.ToByteBigEndian(dataframe.Data, c);
            byte[] labels = new byte[] { label1, label2 };

            if (TupMessage.IsTupGenericFrame(dataframe))
                return DecodedMessage.InternalIdentifyMessage(manager, dataframe, c, typeof(GenericIframe), context, labels);

            // Frames not accepted as TUP generic frames are handed on as GsmIframe, using the same
            // label bytes.
            return DecodedMessage.InternalIdentifyMessage(manager, dataframe, c, typeof(GsmIframe), context, labels);
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new GenericIframe(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // For producers 0x202 and 0xCB no bytes are read here, so Id1 and Id2 stay 0.
            if ((int)frame.ProducerIdentity != 0x202 && (int)frame.ProducerIdentity != 0xCB)
            {
                Id1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                Id2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

		protected GenericIframe( MessageIdentity identity, Frame frame ) :
			base( identity, frame )
		{

		}
	}
}
