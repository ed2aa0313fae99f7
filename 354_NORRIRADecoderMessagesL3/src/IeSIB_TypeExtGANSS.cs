using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Class defining IeSIB_TypeExtGANSS type.
	/// 
	/// This class will be used to decode IeSIB_TypeExtGANSS in 25.331. Decoded
	/// data is stored in properties of this class.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeSIB_TypeExtGANSS
	{
		// Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
		public static class choice_idx_tv { public const byte systemInfoType15_1bis = 0, systemInfoType15_2bis = 1, systemInfoType15_2ter = 2, systemInfoType15_3bis = 3, systemInfoType15_6 = 4, systemInfoType15_7 = 5, systemInfoType15_8 = 6, spare9 = 7, spare8 = 8, spare7 = 9, spare6 = 10, spare5 = 11, spare4 = 12, spare3 = 13, spare2 = 14, spare1 = 15; }
		//Derived types
		/// <summary>
    /// This class will be used to decode systemInfoType15-1bis in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagsystemInfoType15_1bis
		{
            /// <summary>
            /// This method will be used to decode contents of systemInfoType15-1bis.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode systemInfoType15-2bis in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagsystemInfoType15_2bis
		{
            /// <summary>
            /// This method will be used to decode contents of systemInfoType15-2bis.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode systemInfoType15-2ter in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagsystemInfoType15_2ter
		{
            /// <summary>
            /// This method will be used to decode contents of systemInfoType15-2ter.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode systemInfoType15-3bis in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagsystemInfoType15_3bis
		{
            /// <summary>
            /// This method will be used to decode contents of systemInfoType15-3bis.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode systemInfoType15-6 in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagsystemInfoType15_6
		{
            /// <summary>
            /// This method will be used to decode contents of systemInfoType15-6.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode systemInfoType15-7 in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagsystemInfoType15_7
		{
            /// <summary>
            /// This method will be used to decode contents of systemInfoType15-7.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode systemInfoType15-8 in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagsystemInfoType15_8
		{
            /// <summary>
            /// This method will be used to decode contents of systemInfoType15-8.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode spare9 in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagspare9
		{
            /// <summary>
            /// This method will be used to decode contents of spare9.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode spare8 in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagspare8
		{
            /// <summary>
            /// This method will be used to decode contents of spare8.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode spare7 in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagspare7
		{
            /// <summary>
            /// This method will be used to decode contents of spare7.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode spare6 in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagspare6
		{
            /// <summary>
            /// This method will be used to decode contents of spare6.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode spare5 in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagspare5
		{
            /// <summary>
            /// This method will be used to decode contents of spare5.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode spare4 in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagspare4
		{
            /// <summary>
            /// This method will be used to decode contents of spare4.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode spare3 in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagspare3
		{
            /// <summary>
            /// This method will be used to decode contents of spare3.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode spare2 in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagspare2
		{
            /// <summary>
            /// This method will be used to decode contents of spare2.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		/// <summary>
    /// This class will be used to decode spare1 in 25.331. 
    /// </summary>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class Tagspare1
		{
            /// <summary>
            /// This method will be used to decode contents of spare1.
            /// </summary>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}

        /// <summary>
        ///tag of type byte
        ///Default value is 0.
        /// </summary>
		public byte _choice_2 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public TagsystemInfoType15_1bis OptionalsystemInfoType15_1bis { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public TagsystemInfoType15_2bis OptionalsystemInfoType15_2bis { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public TagsystemInfoType15_2ter OptionalsystemInfoType15_2ter { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public TagsystemInfoType15_3bis OptionalsystemInfoType15_3bis { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public TagsystemInfoType15_6 OptionalsystemInfoType15_6 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public TagsystemInfoType15_7 OptionalsystemInfoType15_7 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public TagsystemInfoType15_8 OptionalsystemInfoType15_8 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public Tagspare9 Optionalspare9 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public Tagspare8 Optionalspare8 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public Tagspare7 Optionalspare7 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public Tagspare6 Optionalspare6 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public Tagspare5 Optionalspare5 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public Tagspare4 Optionalspare4 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public Tagspare3 Optionalspare3 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public Tagspare2 Optionalspare2 { get; internal set; }

        /// <summary>
        ///choice 
        /// </summary>
		public Tagspare1 Optionalspare1 { get; internal set; }

        /// <summary>
        /// Used to decode abstract data from frame using NORRIRA asn.1 library.
        /// </summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			switch(_choice_2)
			{
				case 0:
					TagsystemInfoType15_1bis structOptionalsystemInfoType15_1bis=new TagsystemInfoType15_1bis();
					structOptionalsystemInfoType15_1bis.Decode(frame, cursor, context);
					this.OptionalsystemInfoType15_1bis=structOptionalsystemInfoType15_1bis;
					break;
				case 1:
					TagsystemInfoType15_2bis structOptionalsystemInfoType15_2bis=new TagsystemInfoType15_2bis();
					structOptionalsystemInfoType15_2bis.Decode(frame, cursor, context);
					this.OptionalsystemInfoType15_2bis=structOptionalsystemInfoType15_2bis;
					break;
				case 2:
					TagsystemInfoType15_2ter structOptionalsystemInfoType15_2ter=new TagsystemInfoType15_2ter();
					structOptionalsystemInfoType15_2ter.Decode(frame, cursor, context);
					this.OptionalsystemInfoType15_2ter=structOptionalsystemInfoType15_2ter;
					break;
				case 3:
					TagsystemInfoType15_3bis structOptionalsystemInfoType15_3bis=new TagsystemInfoType15_3bis();
					structOptionalsystemInfoType15_3bis.Decode(frame, cursor, context);
					this.OptionalsystemInfoType15_3bis=structOptionalsystemInfoType15_3bis;
					break;
				case 4:
					TagsystemInfoType15_6 structOptionalsystemInfoType15_6=new TagsystemInfoType15_6();
					structOptionalsystemInfoType15_6.Decode(frame, cursor, context);
					this.OptionalsystemInfoType15_6=structOptionalsystemInfoType15_6;
					break;
				case 5:
					TagsystemInfoType15_7 structOptionalsystemInfoType15_7=new TagsystemInfoType15_7();
					structOptionalsystemInfoType15_7.Decode(frame, cursor, context);
					this.OptionalsystemInfoType15_7=structOptionalsystemInfoType15_7;
					break;
				case 6:
					TagsystemInfoType15_8 structOptionalsystemInfoType15_8=new TagsystemInfoType15_8();
					structOptionalsystemInfoType15_8.Decode(frame, cursor, context);
					this.OptionalsystemInfoType15_8=structOptionalsystemInfoType15_8;
					break;
				case 7:
					Tagspare9 structOptionalspare9=new Tagspare9();
					structOptionalspare9.Decode(frame, cursor, context);
					this.Optionalspare9=structOptionalspare9;
					break;
				case 8:
					Tagspare8 structOptionalspare8=new Tagspare8();
					structOptionalspare8.Decode(frame, cursor, context);
					this.Optionalspare8=structOptionalspare8;
					break;
				case 9:
					Tagspare7 structOptionalspare7=new Tagspare7();
					structOptionalspare7.Decode(frame, cursor, context);
					this.Optionalspare7=structOptionalspare7;
					break;
				case 10:
					Tagspare6 structOptionalspare6=new Tagspare6();
					structOptionalspare6.Decode(frame, cursor, context);
					this.Optionalspare6=structOptionalspare6;
					break;
				case 11:
					Tagspare5 structOptionalspare5=new Tagspare5();
					structOptionalspare5.Decode(frame, cursor, context);
					this.Optionalspare5=structOptionalspare5;
					break;
				case 12:
					Tagspare4 structOptionalspare4=new Tagspare4();
					structOptionalspare4.Decode(frame, cursor, context);
					this.Optionalspare4=structOptionalspare4;
					break;
				case 13:
					Tagspare3 structOptionalspare3=new Tagspare3();
					structOptionalspare3.Decode(frame, cursor, context);
					this.Optionalspare3=structOptionalspare3;
					break;
				case 14:
					Tagspare2 structOptionalspare2=new Tagspare2();
					structOptionalspare2.Decode(frame, cursor, context);
					this.Optionalspare2=structOptionalspare2;
					break;
				case 15:
					Tagspare1 structOptionalspare1=new Tagspare1();
					structOptionalspare1.Decode(frame, cursor, context);
					this.Optionalspare1=structOptionalspare1;
					break;
			}
		}
	}
}
