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
	/// Routing Area Update Complete
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Routing Area Update Complete")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(MessageIdentity.EN_GMM_ROUTING_AREA_UPDATE_COMPLETE)]
    [ParentMessageAttribute(new byte[] {0x08,0x0A}, typeof(GmmMessage))]																	 
	[Serializable]
	public class GmmRoutingAreaUpdateComplete : GmmMessage
	{
		/// <summary>
		/// Identification of the EN_GMM_ROUTING_AREA_UPDATE_COMPLETE
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{ 
		    return DecodedMessage.InternalCreateMessage(manager, data, typeof(GmmRoutingAreaUpdateComplete));
		} 
							  
		/// <summary>
		/// Creating EN_GMM_ROUTING_AREA_UPDATE_COMPLETE message instance
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)									  
		{	
            return new GmmRoutingAreaUpdateComplete(identity, data);
		}

        /// <summary>
        /// Constructor
        /// </summary>					 
        protected GmmRoutingAreaUpdateComplete(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		
		}



		public IeReceiveN_PduNumberList OptionalListOfReceiveN_PduNumbers { get; internal set; }		
		                   
		public IeInterRatInformationContainer OptionalInterRatHandoverInformation { get; internal set; }		
		                   
		public IeEutranInterRatInformationContainer OptionalEutranInterRatHandoverInformation { get; internal set; }		


	   protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)													   
	   {
			base.DecodeMessage(frame, cursor, context);
			
			#region optional ies
			{
				bool decodingFinished = false;
				while (!decodingFinished)
				{
				   if(OptionalListOfReceiveN_PduNumbers == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 38))
					{
						IeReceiveN_PduNumberList ie = new IeReceiveN_PduNumberList();
						ie.Decode(frame, cursor, context);
						OptionalListOfReceiveN_PduNumbers = ie;
					}
					else if(OptionalInterRatHandoverInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 39))
					{
						IeInterRatInformationContainer ie = new IeInterRatInformationContainer();
						ie.Decode(frame, cursor, context);
						OptionalInterRatHandoverInformation = ie;
					}
					else if(OptionalEutranInterRatHandoverInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 43))
					{
						IeEutranInterRatInformationContainer ie = new IeEutranInterRatInformationContainer();
						ie.Decode(frame, cursor, context);
						OptionalEutranInterRatHandoverInformation = ie;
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
