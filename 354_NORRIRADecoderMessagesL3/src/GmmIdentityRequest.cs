using System;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Identity Request
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Identity Request")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(MessageIdentity.EN_GMM_IDENTITY_REQUEST)]
    [ParentMessageAttribute(new byte[] {0x08,0x15}, typeof(GmmMessage))]																	 
	[Serializable]
	public class GmmIdentityRequest : GmmMessage
	{
		/// <summary>
		/// Identification of the EN_GMM_IDENTITY_REQUEST
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{ 
		    return DecodedMessage.InternalCreateMessage(manager, data, typeof(GmmIdentityRequest));
		} 
							  
		/// <summary>
		/// Creating EN_GMM_IDENTITY_REQUEST message instance
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)									  
		{	
            return new GmmIdentityRequest(identity, data);
		}

        /// <summary>
        /// Constructor
        /// </summary>					 
        protected GmmIdentityRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		
		}



		public IeForceToStandby forceToStandby { get; internal set; }
                   
		public IeIdentityType2 identityType { get; internal set; }    
    


	   protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)													   
	   {
			base.DecodeMessage(frame, cursor, context);
			
			#region mandatory ies
			    {
					IeForceToStandby ie = new IeForceToStandby();
					ie.Decode(frame, cursor, context);
					forceToStandby = ie;
				}
			    {
					IeIdentityType2 ie = new IeIdentityType2();
					ie.Decode(frame, cursor, context);
					identityType = ie;
				}
			#endregion

		}

	}
}
