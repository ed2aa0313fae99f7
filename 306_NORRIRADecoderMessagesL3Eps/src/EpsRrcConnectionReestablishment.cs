using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.L3Eps
{
#pragma warning disable 219, 162

    [MessageAttribute(MessageIdentity.RRCConnectionReestablishment_DL_CCCH)]
    [DisplayName("RRC Connection Reestablishment (DL-CCCH)")] 
    [ParentMessage((UInt32)(0), typeof(EpsRrcCcchDownlinkMessage))]
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class EpsRrcConnectionReestablishment : EpsRrcCcchDownlinkMessage
    {
                
		#region Message Identification

		protected static new Message IdentifyMessage(
			HierarchyManager manager, 
			Cursor cursor, 
			Frame data, 
			MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(EpsRrcConnectionReestablishment));

        }
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new EpsRrcConnectionReestablishment(identity, data);
		}
		
		#endregion
		#region Construction
		protected EpsRrcConnectionReestablishment(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		#endregion
		
		#region Private Member Variables
		
        private IeRRC_TransactionIdentifier rrcTransactionIdentifier;

        private byte choice2;

    	private EpsRrcConnectionReestablishment.Tagc1 c1;

    	private EpsRrcConnectionReestablishment.TagcriticalExtensionsFuture criticalExtensionsFuture;
        
		#endregion
		
		#region Properties
		
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
        {
			get {return rrcTransactionIdentifier;}
			internal set { rrcTransactionIdentifier = value;}
        }
        		public byte _choice_2
		{
			get {return choice2;}
			internal set { choice2 = value;}
		}
		

		
		

			
		public EpsRrcConnectionReestablishment.Tagc1 Optionalc1
		{
			get
			{
				return c1;
			}
			internal set
			{
				c1 = value;
			}
		}
			
		public EpsRrcConnectionReestablishment.TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
		{
			get
			{
				return criticalExtensionsFuture;
			}
			internal set
			{
				criticalExtensionsFuture = value;
			}
		}
		

    	#endregion

		#region Public Methods

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
	
			base.DecodeMessage(frame, cursor, context);


			IeRRC_TransactionIdentifier ieRRC_TransactionIdentifier = new IeRRC_TransactionIdentifier();
			    ieRRC_TransactionIdentifier.Decode(frame, cursor, context);
			this.rrc_TransactionIdentifier = ieRRC_TransactionIdentifier;             //Sequence Value


            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); //RRC_ASN1.RRCConnectionReestablishment.SEQUENCE

             switch(this._choice_2)
            {
			
				case 0:
				{
					EpsRrcConnectionReestablishment.Tagc1 tagc1 = new EpsRrcConnectionReestablishment.Tagc1();
			    		tagc1.Decode(frame, cursor, context);
			    	this.Optionalc1 = tagc1;
				break;
				}
				
				case 1:
				{
					EpsRrcConnectionReestablishment.TagcriticalExtensionsFuture tagcriticalExtensionsFuture = new EpsRrcConnectionReestablishment.TagcriticalExtensionsFuture();
			    		tagcriticalExtensionsFuture.Decode(frame, cursor, context);
					   	this.OptionalcriticalExtensionsFuture = tagcriticalExtensionsFuture;
				break;
				}
				

            }

		}

		#endregion

        #region Children
			    
			    
			    
		#region EpsRrcConnectionReestablishment.TagcriticalExtensionsFuture
		



		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	    
			    public class TagcriticalExtensionsFuture
	    {
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

			}
    	}
 
		#endregion

 
		#region EpsRrcConnectionReestablishment.Tagc1
		



		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	    
			    public class Tagc1
	    {
			private byte choice4;

			private IeRRCConnectionReestablishment_r8_IEs rrcConnectionReestablishmentR8;

			private EpsRrcConnectionReestablishment.Tagc1.Tagspare7 spare7;

			private EpsRrcConnectionReestablishment.Tagc1.Tagspare6 spare6;

			private EpsRrcConnectionReestablishment.Tagc1.Tagspare5 spare5;

			private EpsRrcConnectionReestablishment.Tagc1.Tagspare4 spare4;

			private EpsRrcConnectionReestablishment.Tagc1.Tagspare3 spare3;

			private EpsRrcConnectionReestablishment.Tagc1.Tagspare2 spare2;

			private EpsRrcConnectionReestablishment.Tagc1.Tagspare1 spare1;

			public byte _choice_4
			{
				get {return choice4;}
				internal set { choice4 = value;}
			}
			

			
			

				
			public IeRRCConnectionReestablishment_r8_IEs OptionalrrcConnectionReestablishment_r8
			{
				get
				{
					return rrcConnectionReestablishmentR8;
				}
				internal set
				{
					rrcConnectionReestablishmentR8 = value;
				}
			}
				
			public EpsRrcConnectionReestablishment.Tagc1.Tagspare7 Optionalspare7
			{
				get
				{
					return spare7;
				}
				internal set
				{
					spare7 = value;
				}
			}
				
			public EpsRrcConnectionReestablishment.Tagc1.Tagspare6 Optionalspare6
			{
				get
				{
					return spare6;
				}
				internal set
				{
					spare6 = value;
				}
			}
				
			public EpsRrcConnectionReestablishment.Tagc1.Tagspare5 Optionalspare5
			{
				get
				{
					return spare5;
				}
				internal set
				{
					spare5 = value;
				}
			}
				
			public EpsRrcConnectionReestablishment.Tagc1.Tagspare4 Optionalspare4
			{
				get
				{
					return spare4;
				}
				internal set
				{
					spare4 = value;
				}
			}
				
			public EpsRrcConnectionReestablishment.Tagc1.Tagspare3 Optionalspare3
			{
				get
				{
					return spare3;
				}
				internal set
				{
					spare3 = value;
				}
			}
				
			public EpsRrcConnectionReestablishment.Tagc1.Tagspare2 Optionalspare2
			{
				get
				{
					return spare2;
				}
				internal set
				{
					spare2 = value;
				}
			}
				
			public EpsRrcConnectionReestablishment.Tagc1.Tagspare1 Optionalspare1
			{
				get
				{
					return spare1;
				}
				internal set
				{
					spare1 = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

				this._choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3); //RRC_ASN1.RRCConnectionReestablishment-r8-IEs.rrcConnectionReestablishment-r8.choice

		             switch(this._choice_4)
        		    {
			
				case 0:
				{
		        		    IeRRCConnectionReestablishment_r8_IEs ieRRCConnectionReestablishment_r8_IEs = new IeRRCConnectionReestablishment_r8_IEs();
			    	   		ieRRCConnectionReestablishment_r8_IEs.Decode(frame, cursor, context);
					    	this.OptionalrrcConnectionReestablishment_r8 = ieRRCConnectionReestablishment_r8_IEs;
				break;
				}

				case 1:
				{
					EpsRrcConnectionReestablishment.Tagc1.Tagspare7 tagspare7 = new EpsRrcConnectionReestablishment.Tagc1.Tagspare7();
			    		tagspare7.Decode(frame, cursor, context);
			    	this.Optionalspare7 = tagspare7;
				break;
				}

				case 2:
				{
					EpsRrcConnectionReestablishment.Tagc1.Tagspare6 tagspare6 = new EpsRrcConnectionReestablishment.Tagc1.Tagspare6();
			    		tagspare6.Decode(frame, cursor, context);
			    	this.Optionalspare6 = tagspare6;
				break;
				}

				case 4:
				{
					EpsRrcConnectionReestablishment.Tagc1.Tagspare4 tagspare4 = new EpsRrcConnectionReestablishment.Tagc1.Tagspare4();
			    		tagspare4.Decode(frame, cursor, context);
			    	this.Optionalspare4 = tagspare4;
				break;
				}

				case 3:
				{
					EpsRrcConnectionReestablishment.Tagc1.Tagspare5 tagspare5 = new EpsRrcConnectionReestablishment.Tagc1.Tagspare5();
			    		tagspare5.Decode(frame, cursor, context);
			    	this.Optionalspare5 = tagspare5;
				break;
				}
				
				case 5:
				{
					EpsRrcConnectionReestablishment.Tagc1.Tagspare3 tagspare3 = new EpsRrcConnectionReestablishment.Tagc1.Tagspare3();
			    		tagspare3.Decode(frame, cursor, context);
			    	this.Optionalspare3 = tagspare3;
				break;
				}

				case 6:
				{
					EpsRrcConnectionReestablishment.Tagc1.Tagspare2 tagspare2 = new EpsRrcConnectionReestablishment.Tagc1.Tagspare2();
			    		tagspare2.Decode(frame, cursor, context);
			    	this.Optionalspare2 = tagspare2;
				break;
				}

				case 7:
				{
					EpsRrcConnectionReestablishment.Tagc1.Tagspare1 tagspare1 = new EpsRrcConnectionReestablishment.Tagc1.Tagspare1();
			    		tagspare1.Decode(frame, cursor, context);
			    	this.Optionalspare1 = tagspare1;
				break;
				}
				

            }

			}

    	#region EpsRrcConnectionReestablishment.Tagc1.Tagspare7
	    
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	    
			    public class Tagspare7
	    {

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

			}
    	}
    	#endregion
    	#region EpsRrcConnectionReestablishment.Tagc1.Tagspare6
	    
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	    
			    public class Tagspare6
	    {

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

			}
    	}
    	#endregion
    	#region EpsRrcConnectionReestablishment.Tagc1.Tagspare5
	    
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	    
			    public class Tagspare5
	    {

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

			}
    	}
    	#endregion
    	#region EpsRrcConnectionReestablishment.Tagc1.Tagspare4
	    
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	    
			    public class Tagspare4
	    {

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

			}
    	}
    	#endregion
    	#region EpsRrcConnectionReestablishment.Tagc1.Tagspare3
	    
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	    
			    public class Tagspare3
	    {

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

			}
    	}
    	#endregion
    	#region EpsRrcConnectionReestablishment.Tagc1.Tagspare2
	    
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	    
			    public class Tagspare2
	    {

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

			}
    	}
    	#endregion
    	#region EpsRrcConnectionReestablishment.Tagc1.Tagspare1
	    
		[Serializable]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	    
			    public class Tagspare1
	    {

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{

			}
    	}
    	#endregion
    	}
    	#endregion
        #endregion
    }
}
