using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommEventCodecInfo
	{
		public IeQualcommEventCodecInfo()
		{
		}
		
		private byte mChannelId;
		
		public byte ChannelId
		{
			get { return mChannelId; }
			internal set { mChannelId = value; }
		}
		
		private Direction mMessageDirection;
		
		public Direction MessageDirection
		{
			get { return mMessageDirection; }
			internal set { mMessageDirection = value; }
		}
		
		private Codec mUsedCodec;
		
		public Codec UsedCodec
		{
			get { return mUsedCodec; }
			internal set { mUsedCodec = value; }
		}
		
		private TagAmr mOptionalAmr;
		
		public TagAmr OptionalAmr
		{
			get { return mOptionalAmr; }
			internal set { mOptionalAmr = value; }
		}
		
		private TagAmrWb mOptionalAmrWb;
		
		public TagAmrWb OptionalAmrWb
		{
			get { return mOptionalAmrWb; }
			internal set { mOptionalAmrWb = value; }
		}
		
		private TagH264 mOptionalH264;
		
		public TagH264 OptionalH264
		{
			get { return mOptionalH264; }
			internal set { mOptionalH264 = value; }
		}
		
		private TagH263Plus mOptionalH263Plus;
		
		public TagH263Plus OptionalH263Plus
		{
			get { return mOptionalH263Plus; }
			internal set { mOptionalH263Plus = value; }
		}
		
		private TagH263 mOptionalH263;
		
		public TagH263 OptionalH263
		{
			get { return mOptionalH263; }
			internal set { mOptionalH263 = value; }
		}
		
		private IeQualCommDummyIe mOptionalError;
		
		public IeQualCommDummyIe OptionalError
		{
			get { return mOptionalError; }
			internal set { mOptionalError = value; }
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ChannelId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.MessageDirection = (Direction)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			this.UsedCodec = (Codec)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			switch (this.UsedCodec)
			{
				case Codec.H263_Plus:
					TagH263Plus optionalH263PlusNew = new TagH263Plus();
					optionalH263PlusNew.Decode(frame, cursor, context);
					this.OptionalH263Plus = optionalH263PlusNew;
					return;
				case Codec.Amr:
					TagAmr optionalAmrNew = new TagAmr();
					optionalAmrNew.Decode(frame, cursor, context);
					this.OptionalAmr = optionalAmrNew;
					return;
				case Codec.AmrWb:
					TagAmrWb optionalAmrWbNew = new TagAmrWb();
					optionalAmrWbNew.Decode(frame, cursor, context);
					this.OptionalAmrWb = optionalAmrWbNew;
					return;
				case Codec.H264:
					TagH264 optionalH264New = new TagH264();
					optionalH264New.Decode(frame, cursor, context);
					this.OptionalH264 = optionalH264New;
					return;
				case Codec.H263:
					TagH263 optionalH263New = new TagH263();
					optionalH263New.Decode(frame, cursor, context);
					this.OptionalH263 = optionalH263New;
					return;
				default:
					IeQualCommDummyIe optionalErrorNew = new IeQualCommDummyIe();
					optionalErrorNew.Decode(frame, cursor, context);
					this.OptionalError = optionalErrorNew;
					return;
			}
		}


        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable()]
        public class TagAmr
        {
            public TagAmr()
            {
            }
            
            private AmrCodecRate mCodecRate;
            
            public AmrCodecRate CodecRate
            {
                get { return mCodecRate; }
                internal set { mCodecRate = value; }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.CodecRate = (AmrCodecRate)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            }
        }


        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable()]
        public class TagAmrWb
        {
            public TagAmrWb()
            {
            }
            
            private AmrWbCodecRate mCodecRate;
            
            public AmrWbCodecRate CodecRate
            {
                get { return mCodecRate; }
                internal set { mCodecRate = value; }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.CodecRate = (AmrWbCodecRate)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            }
        }


        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable()]
        public class TagH264
        {
            public TagH264()
            {
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }


        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable()]
        public class TagH263Plus
        {
            public TagH263Plus()
            {
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }


        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable()]
        public class TagH263
        {
            public TagH263()
            {
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
	}
}
