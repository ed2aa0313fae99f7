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
	/// Attach Request
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Attach Request")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	[MessageAttribute(MessageIdentity.EN_GMM_ATTACH_REQUEST)]
    [ParentMessageAttribute(new byte[] {0x08,0x01}, typeof(GmmMessage))]																	 
	[Serializable]
	public class GmmAttachRequest : GmmMessage
	{
		/// <summary>
		/// Identification of the EN_GMM_ATTACH_REQUEST
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{ 
		    return DecodedMessage.InternalCreateMessage(manager, data, typeof(GmmAttachRequest));
		} 
							  
		/// <summary>
		/// Creating EN_GMM_ATTACH_REQUEST message instance
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)									  
		{	
            return new GmmAttachRequest(identity, data);
		}

        /// <summary>
        /// Constructor
        /// </summary>					 
        protected GmmAttachRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		
		}



		public IeMsNetworkCapability MsNetworkCapability { get; internal set; }
                   
		public IeCipheringKeySequenceNumber GprsCipheringKeySequenceNumber { get; internal set; }    
		                   
		public IeAttachType AttachType { get; internal set; }    
		                   
		public IeDrxParameter DrxParameter { get; internal set; }    
		                   
		public IeMobileIdentity MobileIdentity { get; internal set; }    
		                   
		public IeRoutingAreaIdentification OldRoutingAreaIdentification { get; internal set; }    
		                   
		public IeMsRadioAccessCapability MsRadioAccessCapability { get; internal set; }    
    
		                   
		public IeP_TmsiSignature OptionalOldPtmsiSignature { get; internal set; }		
		                   
		public IeGprsTimer OptionalRequestedReadyTimerValue { get; internal set; }		
		                   
		public IeTmsiStatus OptionalTmsiStatus { get; internal set; }		
		                   
		public IePsLcsCapability OptionalPsLcsCapability { get; internal set; }		
		                   
		public IeMobileStationClassmark2 OptionalMobileStationClassmark2 { get; internal set; }		
		                   
		public IeMobileStationClassmark3 OptionalMobileStationClassmark3 { get; internal set; }		
		                   
		public IeSupportedCodecList OptionalSupportedCodecs { get; internal set; }		
		                   
		public IeUeNetworkCapability OptionalUeNetworkCapability { get; internal set; }		
		                   
		public IeMobileIdentity OptionalAdditionalMobileIdentity { get; internal set; }		
		                   
		public IeRoutingAreaIdentification2 OptionalAdditionalOldRoutingAreaIdentification { get; internal set; }		
		                   
		public IeVoiceDomainPreferenceAndUesUsageSetting OptionalVoiceDomainPreferenceAndUesUsageSetting { get; internal set; }		
		                   
		public IeDeviceProperties OptionalDeviceProperties { get; internal set; }		
		                   
		public IePtmsiType OptionalPtmsiType { get; internal set; }		
		                   
		public IeMsNetworkFeatureSupport OptionalMsNetworkFeatureSupport { get; internal set; }		
		                   
		public IeLocationAreaIdentification2 OptionalOldLocationAreaIdentification { get; internal set; }		
		                   
		public IeAdditionalUpdateType OptionalAdditionalUpdateType { get; internal set; }		
		                   
		public IeNetworkResourceIdentifierContainer OptionalTmsiBasedNriContainer { get; internal set; }		


	   protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)													   
	   {
			base.DecodeMessage(frame, cursor, context);
			
			#region mandatory ies
			    {
					IeMsNetworkCapability ie = new IeMsNetworkCapability();
					ie.Decode(frame, cursor, context);
					MsNetworkCapability = ie;
				}
			    {
					IeCipheringKeySequenceNumber ie = new IeCipheringKeySequenceNumber();
					ie.Decode(frame, cursor, context);
					GprsCipheringKeySequenceNumber = ie;
				}
			    {
					IeAttachType ie = new IeAttachType();
					ie.Decode(frame, cursor, context);
					AttachType = ie;
				}
			    {
					IeDrxParameter ie = new IeDrxParameter();
					ie.Decode(frame, cursor, context);
					DrxParameter = ie;
				}
			    {
					IeMobileIdentity ie = new IeMobileIdentity();
					ie.Decode(frame, cursor, context);
					MobileIdentity = ie;
				}
			    {
					IeRoutingAreaIdentification ie = new IeRoutingAreaIdentification();
					ie.Decode(frame, cursor, context);
					OldRoutingAreaIdentification = ie;
				}
			    {
					IeMsRadioAccessCapability ie = new IeMsRadioAccessCapability();
					ie.Decode(frame, cursor, context);
					MsRadioAccessCapability = ie;
				}
			#endregion

			#region optional ies
			{
				bool decodingFinished = false;
				while (!decodingFinished)
				{
				   if(OptionalOldPtmsiSignature == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 25))
					{
						IeP_TmsiSignature ie = new IeP_TmsiSignature();
						ie.Decode(frame, cursor, context);
						OptionalOldPtmsiSignature = ie;
					}
					else if(OptionalRequestedReadyTimerValue == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 23))
					{
						IeGprsTimer ie = new IeGprsTimer();
						ie.Decode(frame, cursor, context);
						OptionalRequestedReadyTimerValue = ie;
					}
					else if(OptionalTmsiStatus == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 9))
					{
						IeTmsiStatus ie = new IeTmsiStatus();
						ie.Decode(frame, cursor, context);
						OptionalTmsiStatus = ie;
					}
					else if(OptionalPsLcsCapability == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 51))
					{
						IePsLcsCapability ie = new IePsLcsCapability();
						ie.Decode(frame, cursor, context);
						OptionalPsLcsCapability = ie;
					}
					else if(OptionalMobileStationClassmark2 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 17))
					{
						IeMobileStationClassmark2 ie = new IeMobileStationClassmark2();
						ie.Decode(frame, cursor, context);
						OptionalMobileStationClassmark2 = ie;
					}
					else if(OptionalMobileStationClassmark3 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 32))
					{
						IeMobileStationClassmark3 ie = new IeMobileStationClassmark3();
						ie.Decode(frame, cursor, context);
						OptionalMobileStationClassmark3 = ie;
					}
					else if(OptionalSupportedCodecs == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 64))
					{
						IeSupportedCodecList ie = new IeSupportedCodecList();
						ie.Decode(frame, cursor, context);
						OptionalSupportedCodecs = ie;
					}
					else if(OptionalUeNetworkCapability == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 88))
					{
						IeUeNetworkCapability ie = new IeUeNetworkCapability();
						ie.Decode(frame, cursor, context);
						OptionalUeNetworkCapability = ie;
					}
					else if(OptionalAdditionalMobileIdentity == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 26))
					{
						IeMobileIdentity ie = new IeMobileIdentity();
						ie.Decode(frame, cursor, context);
						OptionalAdditionalMobileIdentity = ie;
					}
					else if(OptionalAdditionalOldRoutingAreaIdentification == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 27))
					{
						IeRoutingAreaIdentification2 ie = new IeRoutingAreaIdentification2();
						ie.Decode(frame, cursor, context);
						OptionalAdditionalOldRoutingAreaIdentification = ie;
					}
					else if(OptionalVoiceDomainPreferenceAndUesUsageSetting == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 93))
					{
						IeVoiceDomainPreferenceAndUesUsageSetting ie = new IeVoiceDomainPreferenceAndUesUsageSetting();
						ie.Decode(frame, cursor, context);
						OptionalVoiceDomainPreferenceAndUesUsageSetting = ie;
					}
					else if(OptionalDeviceProperties == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 13))
					{
						IeDeviceProperties ie = new IeDeviceProperties();
						ie.Decode(frame, cursor, context);
						OptionalDeviceProperties = ie;
					}
					else if(OptionalPtmsiType == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 14))
					{
						IePtmsiType ie = new IePtmsiType();
						ie.Decode(frame, cursor, context);
						OptionalPtmsiType = ie;
					}
					else if(OptionalMsNetworkFeatureSupport == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 12))
					{
						IeMsNetworkFeatureSupport ie = new IeMsNetworkFeatureSupport();
						ie.Decode(frame, cursor, context);
						OptionalMsNetworkFeatureSupport = ie;
					}
					else if(OptionalOldLocationAreaIdentification == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 20))
					{
						IeLocationAreaIdentification2 ie = new IeLocationAreaIdentification2();
						ie.Decode(frame, cursor, context);
						OptionalOldLocationAreaIdentification = ie;
					}
					else if(OptionalAdditionalUpdateType == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 4, 15))
					{
						IeAdditionalUpdateType ie = new IeAdditionalUpdateType();
						ie.Decode(frame, cursor, context);
						OptionalAdditionalUpdateType = ie;
					}
					else if(OptionalTmsiBasedNriContainer == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 16))
					{
						IeNetworkResourceIdentifierContainer ie = new IeNetworkResourceIdentifierContainer();
						ie.Decode(frame, cursor, context);
						OptionalTmsiBasedNriContainer = ie;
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
