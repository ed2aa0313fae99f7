using System;
using System.Xml.Serialization;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Hosting;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSysInfoType7
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public byte _choice_2 { get; internal set; }
		public IeUL_Interference Optionalfddul_Interference { get; internal set; }
		public Tagtdd Optionaltdd { get; internal set; }
		public IeDynamicPersistenceLevelList prach_Information_SIB5_List { get; internal set; }
		public IeDynamicPersistenceLevelList Optionalprach_Information_SIB6_List { get; internal set; }
		public IeExpirationTimeFactor OptionalexpirationTimeFactor { get; internal set; }
		public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// bitmap presence marker
			IeAsn1OptionalBitmap the_bitmap = new IeAsn1OptionalBitmap();
			the_bitmap.Decode(frame, cursor, context, 3);
			BitmapOfOptionalFlags = the_bitmap;
		
						// MODE_CHOICE
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(_choice_2)
			{
			case 0:			 {
				// optional ie Ra::UL_Interference
					IeUL_Interference the_UL_Interference = new IeUL_Interference();
					the_UL_Interference.Decode(frame, cursor, context);
					Optionalfddul_Interference = the_UL_Interference;
}
				break;
			case 1:
			{
					Tagtdd the_tdd = new Tagtdd();
					the_tdd.Decode(frame, cursor, context);
					Optionaltdd = the_tdd;
}
				break;
			}
					
						// mandatory ie Ra::DynamicPersistenceLevelList
			{
				IeDynamicPersistenceLevelList the_DynamicPersistenceLevelList = new IeDynamicPersistenceLevelList();
				the_DynamicPersistenceLevelList.Decode(frame, cursor, context);
				prach_Information_SIB5_List = the_DynamicPersistenceLevelList;
			}
					
						// optional ie Ra::DynamicPersistenceLevelList
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeDynamicPersistenceLevelList the_DynamicPersistenceLevelList = new IeDynamicPersistenceLevelList();
				the_DynamicPersistenceLevelList.Decode(frame, cursor, context);
				Optionalprach_Information_SIB6_List = the_DynamicPersistenceLevelList;
			}
					
						// optional ie Ra::ExpirationTimeFactor
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeExpirationTimeFactor the_ExpirationTimeFactor = new IeExpirationTimeFactor();
				the_ExpirationTimeFactor.Decode(frame, cursor, context);
				OptionalexpirationTimeFactor = the_ExpirationTimeFactor;
			}
					
						// optional ie nonCriticalExtensions
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				TagnonCriticalExtensions the_nonCriticalExtensions = new TagnonCriticalExtensions();
				the_nonCriticalExtensions.Decode(frame, cursor, context);
				OptionalnonCriticalExtensions = the_nonCriticalExtensions;
			}
					
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnonCriticalExtensions
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
