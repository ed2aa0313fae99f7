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
	/// Attach Reject
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Attach Reject")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(MessageIdentity.EN_GMM_ATTACH_REJECT)]
    [ParentMessageAttribute(new byte[] {0x08,0x04}, typeof(GmmMessage))]																	 
	[Serializable]
	public class GmmAttachReject : GmmMessage
	{
		/// <summary>
		/// Identification of the EN_GMM_ATTACH_REJECT
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{ 
		    return DecodedMessage.InternalCreateMessage(manager, data, typeof(GmmAttachReject));
		} 
							  
		/// <summary>
		/// Creating EN_GMM_ATTACH_REJECT message instance
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)									  
		{	
            return new GmmAttachReject(identity, data);
		}

        /// <summary>
        /// Constructor
        /// </summary>					 
        protected GmmAttachReject(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		
		}



		public IeGmmCause GmmCause { get; internal set; }    
    
		                   
		public IeGprsTimer2 OptionalT3302Value { get; internal set; }		
		                   
		public IeGprsTimer2 OptionalT3346Value { get; internal set; }		


	   protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)													   
	   {
			base.DecodeMessage(frame, cursor, context);
			
			#region mandatory ies
			    {
					IeGmmCause ie = new IeGmmCause();
					ie.Decode(frame, cursor, context);
					GmmCause = ie;
				}
			#endregion

			#region optional ies
			{
				bool decodingFinished = false;
				while (!decodingFinished)
				{
				   if(OptionalT3302Value == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 42))
					{
						IeGprsTimer2 ie = new IeGprsTimer2();
						ie.Decode(frame, cursor, context);
						OptionalT3302Value = ie;
					}
					else if(OptionalT3346Value == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 58))
					{
						IeGprsTimer2 ie = new IeGprsTimer2();
						ie.Decode(frame, cursor, context);
						OptionalT3346Value = ie;
					}
					else 
					{
						decodingFinished = true;
					};
				}
			}
			#endregion


		}

	}
}
