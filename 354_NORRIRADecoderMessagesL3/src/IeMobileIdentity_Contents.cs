using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// IE Mobile_Identity_Contents
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMobileIdentity_Contents
	{
		public IeMobileIdentity_Contents_Oct3 oct3 { get; internal set; }

		public TagNONE OptionalNONE { get; internal set; }

		public IeMobileIdentity_BCD OptionalIMSI { get; internal set; }

		public IeMobileIdentity_BCD OptionalIMEI { get; internal set; }

		public IeMobileIdentity_BCD OptionalIMEISV { get; internal set; }

		public TagTMSI OptionalTMSI { get; internal set; }

		public TagTGMI_MBMS OptionalTGMI_MBMS { get; internal set; }

		public ReadOnlyCollection<byte> OptionalUnhandledContents { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
		{
			cursor.PushBitLimit(Length * 8);
			try
			{
				IeMobileIdentity_Contents_Oct3 local_oct3 = new IeMobileIdentity_Contents_Oct3();
				local_oct3.Decode(frame, cursor, context);
				this.oct3 = local_oct3;

				switch ( this.oct3.TypeOfIdentity )
				{
					case 0:
					{
						TagNONE local_NONE = new TagNONE();
						local_NONE.Decode(frame, cursor, context, Length);
						this.OptionalNONE = local_NONE;
					}
					break;
					case 1:
					{
						IeMobileIdentity_BCD local_IMSI = new IeMobileIdentity_BCD();
						local_IMSI.Decode(frame, cursor, context, Length, oct3.FirstFourIdBits);
						this.OptionalIMSI = local_IMSI;
					}
					break;
					case 2:
					{
						IeMobileIdentity_BCD local_IMEI = new IeMobileIdentity_BCD();
						local_IMEI.Decode(frame, cursor, context, Length, oct3.FirstFourIdBits);
						this.OptionalIMEI = local_IMEI;
					}
					break;
					case 3:
					{
						IeMobileIdentity_BCD local_IMEISV = new IeMobileIdentity_BCD();
						local_IMEISV.Decode(frame, cursor, context, Length, oct3.FirstFourIdBits);
						this.OptionalIMEISV = local_IMEISV;
					}
					break;
					case 4:
					{
						TagTMSI local_TMSI = new TagTMSI();
						local_TMSI.Decode(frame, cursor, context);
						this.OptionalTMSI = local_TMSI;
					}
					break;
					case 5:
					{
						TagTGMI_MBMS local_TGMI_MBMS = new TagTGMI_MBMS();
						local_TGMI_MBMS.Decode(frame, cursor, context, Length, oct3);
						this.OptionalTGMI_MBMS = local_TGMI_MBMS;
					}
					break;
					default:
					{
						List<byte> UNHANDLED_CONTENTS = new List<byte>(Length - (1) > 255 ? 255 : (Length - (1)));
						for ( int i = 0; i < 255 && i < (Length - (1)); i++ )
						{
							UNHANDLED_CONTENTS.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
						}
						this.OptionalUnhandledContents = new ReadOnlyCollection<byte>(UNHANDLED_CONTENTS);
					}
					break;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

	    /// <summary>
	    /// TagNONE
	    /// </summary>
	    [Serializable]
	    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	    public class TagNONE
	    {
	        public IeDummyIE OptionalNoneLength1 { get; internal set; }
	        
	        public IeDummyIE OptionalNoneLength3 { get; internal set; }
	        
	        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length)
	        {
	            if ( Length == 1 )
	            {
	                IeDummyIE local_NONE_LENGTH_1 = new IeDummyIE();
	                local_NONE_LENGTH_1.Decode(frame, cursor, context);
	                this.OptionalNoneLength1 = local_NONE_LENGTH_1;
	            }
	            else
	            if ( Length == 3 )
	            {
	                IeDummyIE local_NONE_LENGTH_3 = new IeDummyIE();
	                local_NONE_LENGTH_3.Decode(frame, cursor, context);
	                this.OptionalNoneLength3 = local_NONE_LENGTH_3;
	            }
	        }
	    }

	    /// <summary>
	    /// TagTMSI
	    /// </summary>
	    [Serializable]
	    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	    public class TagTMSI
	    {
	        public UInt32 tmsi { get; internal set; }
	        
	        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	        {
	            this.tmsi = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
	        }
	    }

	    /// <summary>
	    /// TagTGMI_MBMS
	    /// </summary>
	    [Serializable]
	    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	    public class TagTGMI_MBMS
	    {
	        public IeMobileIdentity_TGMI_MBMS TGMI { get; internal set; }
	        
	        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Length, IeMobileIdentity_Contents_Oct3 oct3)
	        {
	            IeMobileIdentity_TGMI_MBMS local_TGMI = new IeMobileIdentity_TGMI_MBMS();
				local_TGMI.Decode(frame, cursor, context, Length, oct3);
	            this.TGMI = local_TGMI;
	        }
	    }
	}
}
