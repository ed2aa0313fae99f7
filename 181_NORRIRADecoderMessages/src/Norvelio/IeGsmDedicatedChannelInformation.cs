using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	/// <summary>
	/// IE_Gsm_DedicatedChannelInformation
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGsmDedicatedChannelInformation
	{
		byte mAfterTimeAndTimeslotExists;
		/// <summary>
		/// Indicates whether the after-time channel description is present.
		/// </summary>
		public byte AfterTimeAndTimeslotExists
		{
			get { return mAfterTimeAndTimeslotExists; }
			internal set { mAfterTimeAndTimeslotExists = value; }
		}
		
		byte mSpeechCodecExists;
		/// <summary>
		/// Indicates whether the speech codec is present.
		/// </summary>
		public byte SpeechCodecExists
		{
			get { return mSpeechCodecExists; }
			internal set { mSpeechCodecExists = value; }
		}
		
		byte mBeforeTimeExists;
		/// <summary>
		/// Indicates whether the before-time channel description is present.
		/// </summary>
		public byte BeforeTimeExists
		{
			get { return mBeforeTimeExists; }
			internal set { mBeforeTimeExists = value; }
		}
		
		TagAfter mAfter;
		/// <summary>
		/// present only if AfterTimeAndTimeslotExists is set
		/// </summary>
		public TagAfter OptionalAfter
		{
			get { return mAfter; }
			internal set { mAfter = value; }
		}
		
		TagSpeech mSpeech;
		/// <summary>
		/// present only if SpeechCodecExists is set
		/// </summary>
		public TagSpeech OptionalSpeech
		{
			get { return mSpeech; }
			internal set { mSpeech = value; }
		}
		
		DedicatedChannelType mChannelType;
		/// <summary>
		/// Type of the dedicated channel.
		/// </summary>
		public DedicatedChannelType ChannelType
		{
			get { return mChannelType; }
			internal set { mChannelType = value; }
		}
		
		TagBefore mBefore;
		/// <summary>
		/// present only if BeforeTimeExists is set
		/// </summary>
		public TagBefore OptionalBefore
		{
			get { return mBefore; }
			internal set { mBefore = value; }
		}
		
        /// <summary>
        /// Decodes the data frame into given protocol structure
        /// </summary>
        /// <param name="frame">Data frame</param>
        /// <param name="cursor">Cursor specifying the position to start decoding</param>
		/// <param name="context">Context info</param>
        public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            /**Skip 5 spare bits*/
			cursor.Move(5);
			 /**Decode :AfterTimeAndTimeslotExists*/ 
			AfterTimeAndTimeslotExists = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			 /**Decode :SpeechCodecExists*/ 
			SpeechCodecExists = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			 /**Decode :BeforeTimeExists*/ 
			BeforeTimeExists = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (AfterTimeAndTimeslotExists != 0)
			{
				 /**Decode :After*/ 
				TagAfter OptionalAfter;
				OptionalAfter = new TagAfter();
				OptionalAfter.Decode(frame,cursor,context);
				this.OptionalAfter = OptionalAfter;
			}
			if (SpeechCodecExists != 0)
			{
				 /**Decode :Speech*/ 
				TagSpeech OptionalSpeech;
				OptionalSpeech = new TagSpeech();
				OptionalSpeech.Decode(frame,cursor,context);
				this.OptionalSpeech = OptionalSpeech;
			}
			 /**Decode :ChannelType*/ 
			int channelTypeValue = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			ChannelType = (DedicatedChannelType)channelTypeValue;
			if (BeforeTimeExists != 0)
			{
				 /**Decode :Before*/ 
				TagBefore OptionalBefore;
				OptionalBefore = new TagBefore();
				OptionalBefore.Decode(frame,cursor,context);
				this.OptionalBefore = OptionalBefore;
			}
        }

		/// <summary>
		/// Channel description valid after the starting time
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagAfter
		{
			IeGsmChannelDescription mAfterChannelDescription;
			/// <summary>
			/// Channel description after the starting time.
			/// </summary>
			public IeGsmChannelDescription AfterChannelDescription
			{
				get { return mAfterChannelDescription; }
				internal set { mAfterChannelDescription = value; }
			}
			
			byte mTimeslotBitmap;
			/// <summary>
			/// Bitmap of the allocated timeslots.
			/// </summary>
			public byte TimeslotBitmap
			{
				get { return mTimeslotBitmap; }
				internal set { mTimeslotBitmap = value; }
			}
			
	        /// <summary>
	        /// Decodes the data frame into given protocol structure
	        /// </summary>
	        /// <param name="frame">Data frame</param>
	        /// <param name="cursor">Cursor specifying the position to start decoding</param>
			/// <param name="context">Context info</param>
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				 /**Decode :AfterChannelDescription*/ 
				IeGsmChannelDescription AfterChannelDescription;
				AfterChannelDescription = new IeGsmChannelDescription();
				AfterChannelDescription.Decode(frame,cursor,context);
				this.AfterChannelDescription = AfterChannelDescription;
				 /**Decode :TimeslotBitmap*/ 
				TimeslotBitmap = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		/// <summary>
		/// Speech codec information
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagSpeech
		{
			byte mSpeechCodec;
			/// <summary>
			/// Speech codec in use.
			/// </summary>
			public byte SpeechCodec
			{
				get { return mSpeechCodec; }
				internal set { mSpeechCodec = value; }
			}
			
	        /// <summary>
	        /// Decodes the data frame into given protocol structure
	        /// </summary>
	        /// <param name="frame">Data frame</param>
	        /// <param name="cursor">Cursor specifying the position to start decoding</param>
			/// <param name="context">Context info</param>
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				 /**Decode :SpeechCodec*/ 
				SpeechCodec = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}

		/// <summary>
		/// Channel description valid before the starting time
		/// </summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagBefore
		{
			IeGsmChannelDescription mBeforeChannelDescription;
			/// <summary>
			/// Channel description before the starting time.
			/// </summary>
			public IeGsmChannelDescription BeforeChannelDescription
			{
				get { return mBeforeChannelDescription; }
				internal set { mBeforeChannelDescription = value; }
			}
			
	        /// <summary>
	        /// Decodes the data frame into given protocol structure
	        /// </summary>
	        /// <param name="frame">Data frame</param>
	        /// <param name="cursor">Cursor specifying the position to start decoding</param>
			/// <param name="context">Context info</param>
			public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				 /**Decode :BeforeChannelDescription*/ 
				IeGsmChannelDescription BeforeChannelDescription;
				BeforeChannelDescription = new IeGsmChannelDescription();
				BeforeChannelDescription.Decode(frame,cursor,context);
				this.BeforeChannelDescription = BeforeChannelDescription;
			}
		}
    }
}
