using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
	public class IeQualCommRrSignalingPreamble
	{
		byte channelType;
		byte messageType;
		byte length2;
		TagUL_DCCH optionalUL_DCCH;
		TagUL_RACH optionalUL_RACH;
		TagUL_SACCH optionalUL_SACCH;
		TagUL_SDCCH optionalUL_SDCCH;
		TagUL_FACCH optionalUL_FACCH;
		TagDL_DCCH optionalDL_DCCH;
		IeLayer2Header_BCCH optionalDlBcchHeader;
		IeLayer2Header_CCCH optionalDlCcchHeader;
		TagDL_SACCH optionalDL_SACCH;
		TagDL_SDCCH optionalDL_SDCCH;
		TagDL_FACCH optionalDL_FACCH;


        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte ChannelType
        {
            get 
	        { 
		        return channelType; 
	        }
            internal set 
	        { 
		        channelType = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte MessageType
        {
            get 
	        { 
		        return messageType; 
	        }
            internal set 
	        { 
		        messageType = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public byte Length2
        {
            get 
	        { 
		        return length2; 
	        }
            internal set 
	        { 
		        length2 = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public TagUL_DCCH OptionalUL_DCCH
        {
            get 
	        { 
		        return optionalUL_DCCH; 
	        }
            internal set 
	        { 
		        optionalUL_DCCH = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public TagUL_RACH OptionalUL_RACH
        {
            get 
	        { 
		        return optionalUL_RACH; 
	        }
            internal set 
	        { 
		        optionalUL_RACH = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public TagUL_SACCH OptionalUL_SACCH
        {
            get 
	        { 
		        return optionalUL_SACCH; 
	        }
            internal set 
	        { 
		        optionalUL_SACCH = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public TagUL_SDCCH OptionalUL_SDCCH
        {
            get 
	        { 
		        return optionalUL_SDCCH; 
	        }
            internal set 
	        { 
		        optionalUL_SDCCH = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public TagUL_FACCH OptionalUL_FACCH
        {
            get 
	        { 
		        return optionalUL_FACCH; 
	        }
            internal set 
	        { 
		        optionalUL_FACCH = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public TagDL_DCCH OptionalDL_DCCH
        {
            get 
	        { 
		        return optionalDL_DCCH; 
	        }
            internal set 
	        { 
		        optionalDL_DCCH = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeLayer2Header_BCCH OptionalDlBcchHeader
        {
            get 
	        { 
		        return optionalDlBcchHeader; 
	        }
            internal set 
	        { 
		        optionalDlBcchHeader = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeLayer2Header_CCCH OptionalDlCcchHeader
        {
            get 
	        { 
		        return optionalDlCcchHeader; 
	        }
            internal set 
	        { 
		        optionalDlCcchHeader = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public TagDL_SACCH OptionalDL_SACCH
        {
            get 
	        { 
		        return optionalDL_SACCH; 
	        }
            internal set 
	        { 
		        optionalDL_SACCH = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public TagDL_SDCCH OptionalDL_SDCCH
        {
            get 
	        { 
		        return optionalDL_SDCCH; 
	        }
            internal set 
	        { 
		        optionalDL_SDCCH = value; 
	        }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public TagDL_FACCH OptionalDL_FACCH
        {
            get 
	        { 
		        return optionalDL_FACCH; 
	        }
            internal set 
	        { 
		        optionalDL_FACCH = value; 
	        }
        }



        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
		public class TagUL_DCCH
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public TagUL_DCCH()
			{
			}
		}

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
		public class TagUL_RACH
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public TagUL_RACH()
			{
			}
		}

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
		public class TagUL_SACCH
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
		public class TagUL_SDCCH
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public TagUL_SDCCH()
			{
			}
		}

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
		public class TagUL_FACCH
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public TagUL_FACCH()
			{
			}
		}

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
		public class TagDL_DCCH
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public TagDL_DCCH()
			{
			}
		}

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
		public class TagDL_SACCH
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public TagDL_SACCH()
			{
			}
		}

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
		public class TagDL_SDCCH
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public TagDL_SDCCH()
			{
			}
		}

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)") ]
		public class TagDL_FACCH
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public TagDL_FACCH()
			{
			}
		}


        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ChannelType 	=   DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (ChannelType > 134)
				context.AddRangeFaultWarning("Spare Value", ChannelType, "Value should in range 0..134", cursor.BitPosition - 8, cursor.BitPosition - 1);
			MessageType 	=   DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Length2 	=   DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Length2 > 251)
				context.AddRangeFaultWarning("Incorrect Length", Length2, "Length should be at most 251", cursor.BitPosition - 8, cursor.BitPosition - 1);
			switch(ChannelType)
			{

				case 0x00:
				{
					var x_OptionalUL_DCCH = new TagUL_DCCH();
					x_OptionalUL_DCCH.Decode(frame, cursor, context);
					OptionalUL_DCCH  = x_OptionalUL_DCCH;
					break;
				}

				case 0x02:
				{
					var x_OptionalUL_RACH = new TagUL_RACH();
					x_OptionalUL_RACH.Decode(frame, cursor, context);
					OptionalUL_RACH  = x_OptionalUL_RACH;
					break;
				}

				case 0x05:
				{
					var x_OptionalUL_SDCCH = new TagUL_SDCCH();
					x_OptionalUL_SDCCH.Decode(frame, cursor, context);
					OptionalUL_SDCCH  = x_OptionalUL_SDCCH;
					break;
				}

				case 0x04:
				{
					var x_OptionalUL_SACCH = new TagUL_SACCH();
					x_OptionalUL_SACCH.Decode(frame, cursor, context);
					OptionalUL_SACCH  = x_OptionalUL_SACCH;
					break;
				}

				case 0x06:
				{
					var x_OptionalUL_FACCH = new TagUL_FACCH();
					x_OptionalUL_FACCH.Decode(frame, cursor, context);
					OptionalUL_FACCH  = x_OptionalUL_FACCH;
					break;
				}
				case 0x01:
				{
					break;
				}

				case 0x03:
				{
					break;
				}

				case 0x80:
				{
					var x_OptionalDL_DCCH = new TagDL_DCCH();
					x_OptionalDL_DCCH.Decode(frame, cursor, context);
					OptionalDL_DCCH  = x_OptionalDL_DCCH;
					break;
				}

				case 0x81:
				{
					var x_OptionalDlBcchHeader = new IeLayer2Header_BCCH();
					x_OptionalDlBcchHeader.Decode(frame, cursor, context);
					OptionalDlBcchHeader  = x_OptionalDlBcchHeader;
					break;
				}

				case 0x82:
				{
					break;
				}

				case 0x83:
				{
					var x_OptionalDlCcchHeader = new IeLayer2Header_CCCH();
					x_OptionalDlCcchHeader.Decode(frame, cursor, context);
					OptionalDlCcchHeader  = x_OptionalDlCcchHeader;
					break;
				}

				case 0x84:
				{
					var x_OptionalDL_SACCH = new TagDL_SACCH();
					x_OptionalDL_SACCH.Decode(frame, cursor, context);
					OptionalDL_SACCH  = x_OptionalDL_SACCH;
					break;
				}

				case 0x85:
				{
					var x_OptionalDL_SDCCH = new TagDL_SDCCH();
					x_OptionalDL_SDCCH.Decode(frame, cursor, context);
					OptionalDL_SDCCH  = x_OptionalDL_SDCCH;
					break;
				}

				case 0x86:
				{
					var x_OptionalDL_FACCH = new TagDL_FACCH();
					x_OptionalDL_FACCH.Decode(frame, cursor, context);
					OptionalDL_FACCH  = x_OptionalDL_FACCH;
					break;
				}
			}
		}



        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public IeQualCommRrSignalingPreamble()
		{
		}

	}
}
