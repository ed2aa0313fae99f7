#region Using Directives

using System;

using System.Linq;
using System.Text;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

#endregion Using Directives
namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// This class tracks the ciphering algorithm in use. UTRAN takes it straight from the Ciphering
    /// Mode Command, while GMM takes it from a request and response pair. Each attribute matches
    /// one Receive branch in BaseComposerTask.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.L3CipheringModeCommand)]
    [ComposerDependency(MessageIdentity.L3GmmAuthenticationAndCipheringRequest)]
    [ComposerDependency(MessageIdentity.L3GmmAuthenticationAndCipheringResponse)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.L3GmmAuthenticationAndCipheringReject)]
    public abstract class CipheringAlgorithmComposer : NORRIRA.InformationElement.CipheringAlgorithmComposer
    {
        /// <summary>
        /// Maximum Unsigned Char Value
        /// </summary>
        private const int UCHAR_MAX = 255;
        #region Fields
        private Mode  _LatestMode;
        /// <summary>
        /// This holds the GMM request number until the matching response arrives. It is set to
        /// UCHAR_MAX after a response, a reject, a disconnect or a switch to LTE, CDMA or DAT mode.
        /// </summary>
        private byte  _LatestCipheringAlgorithmNo;
        #endregion Fields

        #region Constructors

        protected CipheringAlgorithmComposer()
        {
        }

        #endregion Constructors
        #region Properties

        /// <summary>
        /// Template method defining the task to be addressed within the Base current procedure.
        /// Refinement implementation of the procedure is encouraged to redefine this property
        /// in order to specialize the business rules and the composition of information elements. 
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Each branch is chosen by its identity check and passes the item to its handler.
                return ComposerTaskBuilder.Choice(

                            // L3-CIPHER mode procedure initiated by the network
                            ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3.CipheringModeCommand>(
                                message => message.IsMessage(MessageIdentity.L3CipheringModeCommand),
                                OnCipheringModeCommandMessage),

                            // GMM
                            ComposerTaskBuilder.Receive<GmmAuthenticationAndCipheringRequest>(
                                message => message.IsMessage(MessageIdentity.L3GmmAuthenticationAndCipheringRequest),
                                OnGmmAuthenticationAndCipheringRequestMessage),

                            // GMM REJECT CAUSE   
                             ComposerTaskBuilder.Receive<GmmAuthenticationAndCipheringReject>(
                                message => message.IsMessage(MessageIdentity.L3GmmAuthenticationAndCipheringReject),
                                OnGmmAuthenticationAndCipheringRejectMessage),

                            ComposerTaskBuilder.Receive<GmmAuthenticationAndCipheringResponse>(
                                message => message.IsMessage(MessageIdentity.L3GmmAuthenticationAndCipheringResponse),
                                OnGmmAuthenticationAndCipheringResponseMessage),
                              
                            ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Mode>(
                                ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                                OnMode),
       
                            ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                                ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                                OnRadioTechnology),

                         ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                                    OnEquipmentDisconnect)

                            );
            }
        }


        /// <summary>
        /// Gets the latest mode information element.
        /// </summary>
        /// <value>the latest mode information element</value>
        protected  Mode LatestMode
        {
            get { return _LatestMode; }
            private set { _LatestMode = value; }
        }

        /// <summary>
        /// Gets latest Ciphering Algorithm Number from the
        /// GMM AUTHENTICATION AND CIPHERING REQUEST message
        /// </summary>
        /// <value>an Unsigned CHAR Value, UCHAR_MAX when unknown</value>
        protected byte LatestCipheringAlgorithmNo
        {
            get { return _LatestCipheringAlgorithmNo; }
            private set { _LatestCipheringAlgorithmNo = value; }
        }

        #endregion Properties
        #region Methods

        #region UTRAN Handler Methods

        /// <summary>
        /// Called when [ciphering mode command message].
        /// </summary>
        /// <param name="msg">The MSG.</param>
        private void OnCipheringModeCommandMessage(NORRIRA.Decoder.Messages.L3.CipheringModeCommand msg)
        {
            // A failed decode reports nothing and keeps the current value.
            if (msg.TryDecodeMessage())
            {
                //check if algorithm Identifier is availble
                if(msg.CipherModeSetting.sc > 0)
                    CreateIfChanged(msg.UtcTime, msg.CipherModeSetting.algorithmId) ;
                else
                    //Algorithm Identification Not Availble
                    CreateIfChanged(msg.UtcTime, (byte)8);
            }
        }

        #endregion UTRAN Handler Methods

        #region GMM Methods

        /// <summary>
        /// Called when [GMM authentication cipheringing request message].
        /// </summary>
        /// <param name="msg">The MSG.</param>
        private void OnGmmAuthenticationAndCipheringRequestMessage(GmmAuthenticationAndCipheringRequest msg)
        {
            // A request that fails to decode leaves any earlier pending number in place.
            if (msg.TryDecodeMessage())
                LatestCipheringAlgorithmNo = msg.cipheringAlgorithm.TypeOfAlgorithm;            
        }

        /// <summary>
        /// Called when [GMM authentication and cipheringreject message].
        /// </summary>
        /// <param name="msg">The MSG.</param>
        private void OnGmmAuthenticationAndCipheringRejectMessage(GmmAuthenticationAndCipheringReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The pending number is set to UCHAR_MAX before clearing, so a response after the
                // reject is ignored.
                LatestCipheringAlgorithmNo = UCHAR_MAX;
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Called when [GMM authentication cipheringingresponse message].
        /// </summary>
        /// <param name="msg">The MSG.</param>
        private void OnGmmAuthenticationAndCipheringResponseMessage(GmmAuthenticationAndCipheringResponse msg)
        {
            // The pending check comes first, so a response with no stored request number is
            // ignored without being decoded, for example after a reject, a disconnect or an
            // earlier response.
            if (LatestCipheringAlgorithmNo != UCHAR_MAX && msg.TryDecodeMessage())            
            {
                // The number is reported only when the response arrives, not when the request
                // does. The request sets it and the response emits it, so a request followed by a
                // reject reports nothing.
                CreateIfChanged(msg.UtcTime, (byte) convertGmmCipheringAlgorithmToEnum(LatestCipheringAlgorithmNo));            
                //After Sucessfull Processing Is Done then reset to unknown value
                LatestCipheringAlgorithmNo = UCHAR_MAX;
            }
        }
        #endregion GMM Methods

        #region InformationElement Methods

        /// <summary>
        /// Called when [equipment disconnect].
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // On disconnect the value is cleared and any pending request number is dropped.
            CreateOutOfContext(ie.UtcTime);
            LatestCipheringAlgorithmNo = UCHAR_MAX;
        }

        /// <summary>
        /// Called when [mode changed].
        /// </summary>
        private void OnMode(Mode ie)
        {
            // Mode is stored even when it is null or invalid, so LatestMode may hold either.
            LatestMode = ie;
            //If Mode is Changed to LTE, CDMA or DAT then out of context and reset the value to unknown
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) &&
                (ie.Value == ModeValue.LTE || ie.Value == ModeValue.CDMA || ie.Value == ModeValue.DAT))
            {
                // The value is cleared and the pending GMM number is dropped, so a response
                // arriving after the switch reports nothing.
                CreateOutOfContext(ie.UtcTime);
                LatestCipheringAlgorithmNo = UCHAR_MAX;
            }
        }
        
        /// <summary>
        /// Called when [radio technology changed].
        /// </summary>
        /// <param name="ie">Radio Technology Information Element</param>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Get the radio technology identity
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                // Only WCDMA keeps the current value. Any other valid technology clears it, and a
                // null element is ignored.
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.WCDMA)
                    //If Radio Technology Is Changed Then Out of Context
                    CreateOutOfContext(ie.UtcTime);
            }
            else if (ie != null && !ie.InContext)
                CreateOutOfContext(ie.UtcTime);
        }

        #endregion InformationElement Methods
        /// <summary>
        /// Convert Ciphering Algorithm Identification for GMM to event cipheringAlgorithm type
        /// </summary>
        /// <param name="gmmCipheringAlgorithm">UChar Ciphering Algorithm.</param>
        /// <returns>Algorithm Identifier</returns>
        private static CipheringAlgorithmValue convertGmmCipheringAlgorithmToEnum(byte gmmCipheringAlgorithm)
        {
            // Values 0 to 7 map to named algorithms, for example 3 gives A53. Anything else, such
            // as 200, gives Unknown. UCHAR_MAX never reaches here because the response handler
            // skips it.
            switch (gmmCipheringAlgorithm)
            {
                default :
                    return CipheringAlgorithmValue.Unknown;
                    //return Type 0 Indication Algorithm NO not defined
                case 0:
                    return CipheringAlgorithmValue.No;
                    //return Type A51 Indication
                case 1:
                    return CipheringAlgorithmValue.A51;
                    //return Type A52 Indication
                case 2:
                    return CipheringAlgorithmValue.A52;
                      //return Type A53 Indication
                case 3:
                    return CipheringAlgorithmValue.A53;
                    //return Type AES1 Indication
                case 4:
                    return CipheringAlgorithmValue.AES1;
                    //return Type AES2 Indication
                case 5:
                    return CipheringAlgorithmValue.AES2;
                     //return Type UMTS Indication
                case 6:
                    return CipheringAlgorithmValue.UMTS;
                    //return Type SNOW3G Indication
                case 7:
                    return CipheringAlgorithmValue.SNOW3G; 
            }
        }  
     
        #endregion Methods
    }
}
