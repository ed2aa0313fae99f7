using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeHandoverToUTRANCommand_r7_IEs 
{

	public IeAsn1OptionalBitmap BitmapOfOptionalFlags
	{
		get;
		internal set;
	}

	//mandatory
	public IeU_RNTI_Short new_U_RNTI
	{
		get; 
		internal set;
	}
	public CipheringAlgorithm_r7? OptionalcipheringAlgorithm
	{
		get; 
		internal set;
	}

	//mandatory
	public byte supportForChangeOfUE_Capability
	{
		get; 
		internal set;
	}
	public IeH_RNTI Optionalnew_H_RNTI
	{
		get; 
		internal set;
	}
	public IeE_RNTI OptionalnewPrimary_E_RNTI
	{
		get; 
		internal set;
	}
	public IeE_RNTI OptionalnewSecondary_E_RNTI
	{
		get; 
		internal set;
	}
	
	public byte _choice_2
	{
		get;
		internal set;
	}
    
	public IeHandoverToUTRANCommand_r7_IEs.Tagcomplete Optionalcomplete
	{
		get; 
		internal set;
	}
	public IeHandoverToUTRANCommand_r7_IEs.Tagpreconfiguration Optionalpreconfiguration
	{
		get; 
		internal set;
	}

	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagcomplete 
	{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete
		{
			get;
			internal set;
		}

		//mandatory
		public IeSRB_InformationSetupList_r7 srb_InformationSetupList
		{
			get; 
			internal set;
		}
		public IeRAB_InformationSetupList_r7 Optionalrab_InformationSetupList
		{
			get; 
			internal set;
		}

		//mandatory
		public IeUL_CommonTransChInfo_r4 ul_CommonTransChInfo
		{
			get; 
			internal set;
		}

		//mandatory
		public IeUL_AddReconfTransChInfoList_r7 ul_AddReconfTransChInfoList
		{
			get; 
			internal set;
		}

		//mandatory
		public IeDL_CommonTransChInfo_r4 dl_CommonTransChInfo
		{
			get; 
			internal set;
		}

		//mandatory
		public IeDL_AddReconfTransChInfoList_r7 dl_AddReconfTransChInfoList
		{
			get; 
			internal set;
		}

		//mandatory
		public IeUL_DPCH_Info_r7 ul_DPCH_Info
		{
			get; 
			internal set;
		}
		public IeUL_EDCH_Information_r7 Optionalul_EDCH_Information
		{
			get; 
			internal set;
		}
		public IeDL_HSPDSCH_Information_r7 Optionaldl_HSPDSCH_Information
		{
			get; 
			internal set;
		}

		//mandatory
		public IeDL_CommonInformation_r7 dl_CommonInformation
		{
			get; 
			internal set;
		}

		//mandatory
		public IeDL_InformationPerRL_List_r7 dl_InformationPerRL_List
		{
			get; 
			internal set;
		}

		//mandatory
		public IeFrequencyInfo frequencyInfo
		{
			get; 
			internal set;
		}
		public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo
		{
			get; 
			internal set;
		}


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete_ = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlagscomplete_.Decode(frame, cursor, context, 4);
			BitmapOfOptionalFlagscomplete = BitmapOfOptionalFlagscomplete_;
			
			
			IeSRB_InformationSetupList_r7 srb_InformationSetupList_ = new IeSRB_InformationSetupList_r7();
			srb_InformationSetupList_.Decode(frame, cursor, context);
			srb_InformationSetupList = srb_InformationSetupList_;
			
			if(BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
			{
				IeRAB_InformationSetupList_r7 _ = new IeRAB_InformationSetupList_r7();
				_.Decode(frame, cursor, context);
				Optionalrab_InformationSetupList = _;
			}
			
			IeUL_CommonTransChInfo_r4 ul_CommonTransChInfo_ = new IeUL_CommonTransChInfo_r4();
			ul_CommonTransChInfo_.Decode(frame, cursor, context);
			ul_CommonTransChInfo = ul_CommonTransChInfo_;
			
			IeUL_AddReconfTransChInfoList_r7 ul_AddReconfTransChInfoList_ = new IeUL_AddReconfTransChInfoList_r7();
			ul_AddReconfTransChInfoList_.Decode(frame, cursor, context);
			ul_AddReconfTransChInfoList = ul_AddReconfTransChInfoList_;
			
			IeDL_CommonTransChInfo_r4 dl_CommonTransChInfo_ = new IeDL_CommonTransChInfo_r4();
			dl_CommonTransChInfo_.Decode(frame, cursor, context);
			dl_CommonTransChInfo = dl_CommonTransChInfo_;
			
			IeDL_AddReconfTransChInfoList_r7 dl_AddReconfTransChInfoList_ = new IeDL_AddReconfTransChInfoList_r7();
			dl_AddReconfTransChInfoList_.Decode(frame, cursor, context);
			dl_AddReconfTransChInfoList = dl_AddReconfTransChInfoList_;
			
			IeUL_DPCH_Info_r7 ul_DPCH_Info_ = new IeUL_DPCH_Info_r7();
			ul_DPCH_Info_.Decode(frame, cursor, context);
			ul_DPCH_Info = ul_DPCH_Info_;
			
			if(BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
			{
				IeUL_EDCH_Information_r7 _ = new IeUL_EDCH_Information_r7();
				_.Decode(frame, cursor, context);
				Optionalul_EDCH_Information = _;
			}
			
			if(BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
			{
				IeDL_HSPDSCH_Information_r7 _ = new IeDL_HSPDSCH_Information_r7();
				_.Decode(frame, cursor, context);
				Optionaldl_HSPDSCH_Information = _;
			}
			
			IeDL_CommonInformation_r7 dl_CommonInformation_ = new IeDL_CommonInformation_r7();
			dl_CommonInformation_.Decode(frame, cursor, context);
			dl_CommonInformation = dl_CommonInformation_;
			
			IeDL_InformationPerRL_List_r7 dl_InformationPerRL_List_ = new IeDL_InformationPerRL_List_r7();
			dl_InformationPerRL_List_.Decode(frame, cursor, context);
			dl_InformationPerRL_List = dl_InformationPerRL_List_;
			

			IeFrequencyInfo frequencyInfo_ = new IeFrequencyInfo();
			frequencyInfo_.Decode(frame, cursor, context);
			frequencyInfo = frequencyInfo_;
			if(BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
			{
				IeMulti_frequencyInfo_LCR_r7 _ = new IeMulti_frequencyInfo_LCR_r7();
				_.Decode(frame, cursor, context);
				Optionalmulti_frequencyInfo = _;
			}

		}
	}
 
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagpreconfiguration 
	{

		public IeAsn1OptionalBitmap BitmapOfOptionalFlagspreconfiguration
		{
			get;
			internal set;
		}
		
		public byte _choice_4
		{
			get;
			internal set;
		}
	    
		public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity
		{
			get; 
			internal set;
		}
		public Tagpreconfiguration.TagdefaultConfig OptionaldefaultConfig
		{
			get; 
			internal set;
		}
		public IeRAB_Info_Post Optionalrab_Info
		{
			get; 
			internal set;
		}
		
		public byte _choice_6
		{
			get;
			internal set;
		}
	    
		public Tagpreconfiguration.Tagfdd Optionalfdd
		{
			get; 
			internal set;
		}
		public Tagpreconfiguration.Tagtdd Optionaltdd
		{
			get; 
			internal set;
		}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			IeAsn1OptionalBitmap BitmapOfOptionalFlagspreconfiguration_ = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlagspreconfiguration_.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlagspreconfiguration = BitmapOfOptionalFlagspreconfiguration_;
			
			_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(_choice_4)
			{
			
				case (byte)0:
					IePredefinedConfigIdentity OptionalpredefinedConfigIdentity_ = new IePredefinedConfigIdentity();
					OptionalpredefinedConfigIdentity_.Decode(frame, cursor, context);
					OptionalpredefinedConfigIdentity = OptionalpredefinedConfigIdentity_;
					
				
					break;
				
				case (byte)1:
					Tagpreconfiguration.TagdefaultConfig OptionaldefaultConfig_ = new Tagpreconfiguration.TagdefaultConfig();
					OptionaldefaultConfig_.Decode(frame, cursor, context);
					OptionaldefaultConfig = OptionaldefaultConfig_;
					
				
					break;
				
			}
			if(BitmapOfOptionalFlagspreconfiguration.BitFlagIsValidAndEnabled(0))
			{
				IeRAB_Info_Post _ = new IeRAB_Info_Post();
				_.Decode(frame, cursor, context);
				Optionalrab_Info = _;
			}
			
			_choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch(_choice_6)
			{
			
				case (byte)0:
					Tagpreconfiguration.Tagfdd Optionalfdd_ = new Tagpreconfiguration.Tagfdd();
					Optionalfdd_.Decode(frame, cursor, context);
					Optionalfdd = Optionalfdd_;
					
				
					break;
				
				case (byte)1:
					Tagpreconfiguration.Tagtdd Optionaltdd_ = new Tagpreconfiguration.Tagtdd();
					Optionaltdd_.Decode(frame, cursor, context);
					Optionaltdd = Optionaltdd_;
					
				
					break;
				
			}
		}

		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagdefaultConfig 
		{

			//mandatory
			public DefaultConfigMode defaultConfigMode
			{
				get; 
				internal set;
			}

			//mandatory
			public IeDefaultConfigIdentity_r6 defaultConfigIdentity
			{
				get; 
				internal set;
			}


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
				DefaultConfigMode defaultConfigMode_ = (DefaultConfigMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				defaultConfigMode = defaultConfigMode_;
				

				IeDefaultConfigIdentity_r6 defaultConfigIdentity_ = new IeDefaultConfigIdentity_r6();
				defaultConfigIdentity_.Decode(frame, cursor, context);
				defaultConfigIdentity = defaultConfigIdentity_;
				

			}
		}
	 

		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagfdd 
		{

			//mandatory
			public IeUL_DPCH_InfoPostFDD ul_DPCH_Info
			{
				get; 
				internal set;
			}

			//mandatory
			public IeDL_CommonInformationPost dl_CommonInformationPost
			{
				get; 
				internal set;
			}

			//mandatory
			public IeDL_InformationPerRL_ListPostFDD dl_InformationPerRL_List
			{
				get; 
				internal set;
			}

			//mandatory
			public IeFrequencyInfoFDD frequencyInfo
			{
				get; 
				internal set;
			}


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
				IeUL_DPCH_InfoPostFDD ul_DPCH_Info_ = new IeUL_DPCH_InfoPostFDD();
				ul_DPCH_Info_.Decode(frame, cursor, context);
				ul_DPCH_Info = ul_DPCH_Info_;
				
			
				IeDL_CommonInformationPost dl_CommonInformationPost_ = new IeDL_CommonInformationPost();
				dl_CommonInformationPost_.Decode(frame, cursor, context);
				dl_CommonInformationPost = dl_CommonInformationPost_;
				
			
				IeDL_InformationPerRL_ListPostFDD dl_InformationPerRL_List_ = new IeDL_InformationPerRL_ListPostFDD();
				dl_InformationPerRL_List_.Decode(frame, cursor, context);
				dl_InformationPerRL_List = dl_InformationPerRL_List_;
				

				IeFrequencyInfoFDD frequencyInfo_ = new IeFrequencyInfoFDD();
				frequencyInfo_.Decode(frame, cursor, context);
				frequencyInfo = frequencyInfo_;
				

			}
		}
	 

		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Tagtdd 
		{
			
			public byte _choice_8
			{
				get;
				internal set;
			}
		    
			public Tagpreconfiguration.Tagtdd.Tagtdd384 Optionaltdd384
			{
				get; 
				internal set;
			}
			public Tagpreconfiguration.Tagtdd.Tagtdd128 Optionaltdd128
			{
				get; 
				internal set;
			}
			public Tagpreconfiguration.Tagtdd.Tagtdd768 Optionaltdd768
			{
				get; 
				internal set;
			}

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
				_choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				switch(_choice_8)
				{
				
					case (byte)0:
						Tagpreconfiguration.Tagtdd.Tagtdd384 Optionaltdd384_ = new Tagpreconfiguration.Tagtdd.Tagtdd384();
						Optionaltdd384_.Decode(frame, cursor, context);
						Optionaltdd384 = Optionaltdd384_;
						
					
						break;
					
					case (byte)1:
						Tagpreconfiguration.Tagtdd.Tagtdd128 Optionaltdd128_ = new Tagpreconfiguration.Tagtdd.Tagtdd128();
						Optionaltdd128_.Decode(frame, cursor, context);
						Optionaltdd128 = Optionaltdd128_;
						
					
						break;
					
					case (byte)2:
						Tagpreconfiguration.Tagtdd.Tagtdd768 Optionaltdd768_ = new Tagpreconfiguration.Tagtdd.Tagtdd768();
						Optionaltdd768_.Decode(frame, cursor, context);
						Optionaltdd768 = Optionaltdd768_;
						
					
						break;
					
				}
			}

			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd384 
			{

				//mandatory
				public IeUL_DPCH_InfoPostTDD ul_DPCH_Info
				{
					get; 
					internal set;
				}

				//mandatory
				public IeDL_InformationPerRL_PostTDD dl_InformationPerRL
				{
					get; 
					internal set;
				}

				//mandatory
				public IeFrequencyInfoTDD frequencyInfo
				{
					get; 
					internal set;
				}

				//mandatory
				public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power
				{
					get; 
					internal set;
				}


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
					IeUL_DPCH_InfoPostTDD ul_DPCH_Info_ = new IeUL_DPCH_InfoPostTDD();
					ul_DPCH_Info_.Decode(frame, cursor, context);
					ul_DPCH_Info = ul_DPCH_Info_;
					
				
					IeDL_InformationPerRL_PostTDD dl_InformationPerRL_ = new IeDL_InformationPerRL_PostTDD();
					dl_InformationPerRL_.Decode(frame, cursor, context);
					dl_InformationPerRL = dl_InformationPerRL_;
					
				
					IeFrequencyInfoTDD frequencyInfo_ = new IeFrequencyInfoTDD();
					frequencyInfo_.Decode(frame, cursor, context);
					frequencyInfo = frequencyInfo_;
					
				

					IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power_ = new IePrimaryCCPCH_TX_Power();
					primaryCCPCH_TX_Power_.Decode(frame, cursor, context);
					primaryCCPCH_TX_Power = primaryCCPCH_TX_Power_;
					

				}
			}
		 

			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd128 
			{

				public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128
				{
					get;
					internal set;
				}

				//mandatory
				public IeUL_DPCH_Info_r7 ul_DPCH_Info
				{
					get; 
					internal set;
				}

				//mandatory
				public IeDL_InformationPerRL_PostTDD_LCR_r4 dl_InformationPerRL
				{
					get; 
					internal set;
				}

				//mandatory
				public IeFrequencyInfoTDD frequencyInfo
				{
					get; 
					internal set;
				}

				//mandatory
				public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power
				{
					get; 
					internal set;
				}
				public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo
				{
					get; 
					internal set;
				}


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
					IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128_ = new IeAsn1OptionalBitmap();
					BitmapOfOptionalFlagstdd128_.Decode(frame, cursor, context, 1);
					BitmapOfOptionalFlagstdd128 = BitmapOfOptionalFlagstdd128_;
					
					
					IeUL_DPCH_Info_r7 ul_DPCH_Info_ = new IeUL_DPCH_Info_r7();
					ul_DPCH_Info_.Decode(frame, cursor, context);
					ul_DPCH_Info = ul_DPCH_Info_;
					
				
					IeDL_InformationPerRL_PostTDD_LCR_r4 dl_InformationPerRL_ = new IeDL_InformationPerRL_PostTDD_LCR_r4();
					dl_InformationPerRL_.Decode(frame, cursor, context);
					dl_InformationPerRL = dl_InformationPerRL_;
					
				
					IeFrequencyInfoTDD frequencyInfo_ = new IeFrequencyInfoTDD();
					frequencyInfo_.Decode(frame, cursor, context);
					frequencyInfo = frequencyInfo_;
					
					

					IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power_ = new IePrimaryCCPCH_TX_Power();
					primaryCCPCH_TX_Power_.Decode(frame, cursor, context);
					primaryCCPCH_TX_Power = primaryCCPCH_TX_Power_;
					if(BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
					{
						IeMulti_frequencyInfo_LCR_r7 _ = new IeMulti_frequencyInfo_LCR_r7();
						_.Decode(frame, cursor, context);
						Optionalmulti_frequencyInfo = _;
					}

				}
			}
		 

			[Serializable()]
			[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class Tagtdd768 
			{

				//mandatory
				public IeUL_DPCH_Info_r7 ul_DPCH_Info
				{
					get; 
					internal set;
				}

				//mandatory
				public IeDL_InformationPerRL_List_r7 dl_InformationPerRL
				{
					get; 
					internal set;
				}

				//mandatory
				public IeFrequencyInfoTDD frequencyInfo
				{
					get; 
					internal set;
				}

				//mandatory
				public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power
				{
					get; 
					internal set;
				}


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
					IeUL_DPCH_Info_r7 ul_DPCH_Info_ = new IeUL_DPCH_Info_r7();
					ul_DPCH_Info_.Decode(frame, cursor, context);
					ul_DPCH_Info = ul_DPCH_Info_;
					
				
					IeDL_InformationPerRL_List_r7 dl_InformationPerRL_ = new IeDL_InformationPerRL_List_r7();
					dl_InformationPerRL_.Decode(frame, cursor, context);
					dl_InformationPerRL = dl_InformationPerRL_;
					
				
					IeFrequencyInfoTDD frequencyInfo_ = new IeFrequencyInfoTDD();
					frequencyInfo_.Decode(frame, cursor, context);
					frequencyInfo = frequencyInfo_;
					
				

					IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power_ = new IePrimaryCCPCH_TX_Power();
					primaryCCPCH_TX_Power_.Decode(frame, cursor, context);
					primaryCCPCH_TX_Power = primaryCCPCH_TX_Power_;
					

				}
			}
		 
		}
	}
 

	public IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power
	{
		get; 
		internal set;
	}

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
		IeAsn1OptionalBitmap BitmapOfOptionalFlags_ = new IeAsn1OptionalBitmap();
		BitmapOfOptionalFlags_.Decode(frame, cursor, context, 4);
		BitmapOfOptionalFlags = BitmapOfOptionalFlags_;
		
		
		IeU_RNTI_Short new_U_RNTI_ = new IeU_RNTI_Short();
		new_U_RNTI_.Decode(frame, cursor, context);
		new_U_RNTI = new_U_RNTI_;
		
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{
			CipheringAlgorithm_r7 cipheringAlgorithm_ = (CipheringAlgorithm_r7)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			OptionalcipheringAlgorithm = cipheringAlgorithm_;
			
		}
		
		byte supportForChangeOfUE_Capability_ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		supportForChangeOfUE_Capability = supportForChangeOfUE_Capability_;
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		{
			IeH_RNTI _ = new IeH_RNTI();
			_.Decode(frame, cursor, context);
			Optionalnew_H_RNTI = _;
		}
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
		{
			IeE_RNTI _ = new IeE_RNTI();
			_.Decode(frame, cursor, context);
			OptionalnewPrimary_E_RNTI = _;
		}
		if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
		{
			IeE_RNTI _ = new IeE_RNTI();
			_.Decode(frame, cursor, context);
			OptionalnewSecondary_E_RNTI = _;
		}
		
		_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		switch(_choice_2)
		{
		
			case (byte)0:
				IeHandoverToUTRANCommand_r7_IEs.Tagcomplete Optionalcomplete_ = new IeHandoverToUTRANCommand_r7_IEs.Tagcomplete();
				Optionalcomplete_.Decode(frame, cursor, context);
				Optionalcomplete = Optionalcomplete_;
				
			
				break;
			
			case (byte)1:
				IeHandoverToUTRANCommand_r7_IEs.Tagpreconfiguration Optionalpreconfiguration_ = new IeHandoverToUTRANCommand_r7_IEs.Tagpreconfiguration();
				Optionalpreconfiguration_.Decode(frame, cursor, context);
				Optionalpreconfiguration = Optionalpreconfiguration_;
				
			
				break;
			
		}

		IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power_ = new IeMaxAllowedUL_TX_Power();
		maxAllowedUL_TX_Power_.Decode(frame, cursor, context);
		maxAllowedUL_TX_Power = maxAllowedUL_TX_Power_;

	}
}
 
}
