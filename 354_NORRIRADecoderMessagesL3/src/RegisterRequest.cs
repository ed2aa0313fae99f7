using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// GAN RC - 0x10 - Register Request
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RC Register Request")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(MessageIdentity.L3GanLlRegisterRequest)]
    [ParentMessage(new byte[] { (byte)0, (byte)0x10 }, typeof(GaLlRcMessage))]
    public class RegisterRequest : GaLlRcMessage
    {
        #region Factories
    
        /// <summary>
        /// Identifies if the message in the buffer should be a RegisterRequest message.
        /// </summary>
        /// <param name="manager">The hierarchy manager instance for the current thread.</param>
        /// <param name="cursor">The buffer cursor indicating the next position for message identification.</param>
        /// <param name="data">The frame data to use for message identification.</param>
        /// <param name="context">Context information needed for identifying the message.</param>
        /// <remarks>When not identified as a direct child, the derived child class works off of the parent message instead of the frame.</remarks>
        /// <returns>New message instance or Null if not identified.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(RegisterRequest));
        }
        /// <summary>
        /// Create a new message instance RegisterRequest.
        /// </summary>
        /// <param name="identity">Message identity value</param>
        /// <param name="data">Frame for message.</param>
        /// <returns>A new message instance framework class.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RegisterRequest( identity, data);
        }

        #endregion Factories

    	/// <summary>
		/// Create a new instance, protected to prevent premature instantiation.
		/// </summary>
		/// <param name="identity">MessageIdentity</param>
		/// <param name="data">Data frame for message.</param>
		protected RegisterRequest(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}


        #region Message specific

		  /// <summary>
        /// Information element:  Mobile-Identity
        /// </summary>
        public IeMobileIdentity Optionalid { get; internal set; }
        /// <summary>
        /// Information element:  Gan-Release-Indicator
        /// </summary>
        public IeGANReleaseIndicator Optionalindicator { get; internal set; }
        /// <summary>
        /// Information element:  Gan-Classmark
        /// </summary>
        public IeGANClassmark OptionalclassMark { get; internal set; }
        /// <summary>
        /// Information element:  Ap-Radio-Identity
        /// </summary>
        public IeAPRadioIdentity OptionalradioId { get; internal set; }
        /// <summary>
        /// Information element:  Ap-Radio-Identity
        /// </summary>
        public IeAPRadioIdentity OptionalmsId { get; internal set; }
        /// <summary>
        /// Information element:  Gsm-RR-UtranRRC-State
        /// </summary>
        public IeGsmRR_UtranRRC_State Optionalstate { get; internal set; }
        /// <summary>
        /// Information element:  GERAN-UTRANcoverage-Indication
        /// </summary>
        public IeGERANUTRANcoverageIndication OptionalcovInd { get; internal set; }
        /// <summary>
        /// Information element:  GERAN-Cell-Identity
        /// </summary>
        public IeGERANCellIdentity OptionalgeranCellId { get; internal set; }
        /// <summary>
        /// Information element:  Gan-LocationAreaIdentification
        /// </summary>
        public IeGatLocationAreaIdentification Optionallai { get; internal set; }
        /// <summary>
        /// Information element:  Gan-RoutingAreaCode
        /// </summary>
        public IeGatRoutingAreaCode Optionalrac { get; internal set; }
        /// <summary>
        /// Information element:  Geographic-Location
        /// </summary>
        public IeGeographicLocation Optionallocation { get; internal set; }
        /// <summary>
        /// Information element:  Ap-Location
        /// </summary>
        public IeAPLocation OptionalapLocation { get; internal set; }
        /// <summary>
        /// Information element:  GAN-Register-Reject-Cause
        /// </summary>
        public IeRegisterRejectCause OptionalrejectCause { get; internal set; }
        /// <summary>
        /// Information element:  Redirection-Counter
        /// </summary>
        public IeRedirectionCounter Optionalcounter { get; internal set; }
        /// <summary>
        /// Information element:  Default-GANC-SEGW-IP-Address
        /// </summary>
        public IeDefaultGANCSEGWIPaddress Optionaladr { get; internal set; }
        /// <summary>
        /// Information element:  Default-GANC-SEGW-FQDN
        /// </summary>
        public IeDefaultGANCSEGWFQDN OptionalseqwFqdn { get; internal set; }
        /// <summary>
        /// Information element:  Default-GANC-IP-Address
        /// </summary>
        public IeDefaultGANCIPaddress OptionaladrGanc { get; internal set; }
        /// <summary>
        /// Information element:  Default-GANC-FQDN
        /// </summary>
        public IeDefaultGANCFQDN OptionalgancFqnd { get; internal set; }
        /// <summary>
        /// Information element:  Ap-Service-Name
        /// </summary>
        public IeAPServiceName Optionalname { get; internal set; }
        /// <summary>
        /// Information element:  Gan-Registration-Indicators
        /// </summary>
        public IeRegistrationIndicators Optionalindicators { get; internal set; }
        /// <summary>
        /// Information element:  Gan-Plmn-List
        /// </summary>
        public IeGanPlmnList Optionallist { get; internal set; }
        /// <summary>
        /// Information element:  Required-GAN-Services
        /// </summary>
        public IeRequiredGANServices Optionalservice { get; internal set; }
        /// <summary>
        /// Information element:  Tree-G-Cell-Identity
        /// </summary>
        public IeTreeGCellIdentity OptionaltreeCellId { get; internal set; }

        #endregion Message specific

        #region DecodedMessage members

        /// <summary>
		/// Decodes the message payload based on L3 information elements.
		/// </summary>
		/// <param name="frame">DataFrame to decode from.</param>
		/// <param name="cursor">Cursor to start decoding from.</param>
        /// <param name="context">Context for the decoding session.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            base.DecodeMessage(frame, cursor, context);
 
            Boolean donedecodingRIF = false;
            while (donedecodingRIF == false)
            {
                if (Optionalid == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 1))
                {
                    IeMobileIdentity temp = new IeMobileIdentity();
                    temp.Decode(frame, cursor, context);
                    Optionalid = temp;
                }
                else if (Optionalindicator == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 2))
                {
                    IeGANReleaseIndicator temp = new IeGANReleaseIndicator();
                    temp.Decode(frame, cursor, context);
                    Optionalindicator = temp;
                }
                else if (OptionalclassMark == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 7))
                {
                    IeGANClassmark temp = new IeGANClassmark();
                    temp.Decode(frame, cursor, context);
                    OptionalclassMark = temp;
                }
                else if (OptionalradioId == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 3))
                {
                    IeAPRadioIdentity temp = new IeAPRadioIdentity();
                    temp.Decode(frame, cursor, context);
                    OptionalradioId = temp;
                }
                else if (OptionalmsId == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 96))
                {
                    IeAPRadioIdentity temp = new IeAPRadioIdentity();
                    temp.Decode(frame, cursor, context);
                    OptionalmsId = temp;
                }
                else if (Optionalstate == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 17))
                {
                    IeGsmRR_UtranRRC_State temp = new IeGsmRR_UtranRRC_State();
                    temp.Decode(frame, cursor, context);
                    Optionalstate = temp;
                }
                else if (OptionalcovInd == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 6))
                {
                    IeGERANUTRANcoverageIndication temp = new IeGERANUTRANcoverageIndication();
                    temp.Decode(frame, cursor, context);
                    OptionalcovInd = temp;
                }
                else if (OptionalgeranCellId == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 4))
                {
                    IeGERANCellIdentity temp = new IeGERANCellIdentity();
                    temp.Decode(frame, cursor, context);
                    OptionalgeranCellId = temp;
                }
                else if (Optionallai == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 5))
                {
                    IeGatLocationAreaIdentification temp = new IeGatLocationAreaIdentification();
                    temp.Decode(frame, cursor, context);
                    Optionallai = temp;
                }
                else if (Optionalrac == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 41))
                {
                    IeGatRoutingAreaCode temp = new IeGatRoutingAreaCode();
                    temp.Decode(frame, cursor, context);
                    Optionalrac = temp;
                }
                else if (Optionallocation == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 8))
                {
                    IeGeographicLocation temp = new IeGeographicLocation();
                    temp.Decode(frame, cursor, context);
                    Optionallocation = temp;
                }
                else if (OptionalapLocation == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 42))
                {
                    IeAPLocation temp = new IeAPLocation();
                    temp.Decode(frame, cursor, context);
                    OptionalapLocation = temp;
                }
                else if (OptionalrejectCause == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 21))
                {
                    IeRegisterRejectCause temp = new IeRegisterRejectCause();
                    temp.Decode(frame, cursor, context);
                    OptionalrejectCause = temp;
                }
                else if (Optionalcounter == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 11))
                {
                    IeRedirectionCounter temp = new IeRedirectionCounter();
                    temp.Decode(frame, cursor, context);
                    Optionalcounter = temp;
                }
                else if (Optionaladr == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 9))
                {
                    IeDefaultGANCSEGWIPaddress temp = new IeDefaultGANCSEGWIPaddress();
                    temp.Decode(frame, cursor, context);
                    Optionaladr = temp;
                }
                else if (OptionalseqwFqdn == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 10))
                {
                    IeDefaultGANCSEGWFQDN temp = new IeDefaultGANCSEGWFQDN();
                    temp.Decode(frame, cursor, context);
                    OptionalseqwFqdn = temp;
                }
                else if (OptionaladrGanc == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 97))
                {
                    IeDefaultGANCIPaddress temp = new IeDefaultGANCIPaddress();
                    temp.Decode(frame, cursor, context);
                    OptionaladrGanc = temp;
                }
                else if (OptionalgancFqnd == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 98))
                {
                    IeDefaultGANCFQDN temp = new IeDefaultGANCFQDN();
                    temp.Decode(frame, cursor, context);
                    OptionalgancFqnd = temp;
                }
                else if (Optionalname == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 61))
                {
                    IeAPServiceName temp = new IeAPServiceName();
                    temp.Decode(frame, cursor, context);
                    Optionalname = temp;
                }
                else if (Optionalindicators == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 68))
                {
                    IeRegistrationIndicators temp = new IeRegistrationIndicators();
                    temp.Decode(frame, cursor, context);
                    Optionalindicators = temp;
                }
                else if (Optionallist == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 69))
                {
                    IeGanPlmnList temp = new IeGanPlmnList();
                    temp.Decode(frame, cursor, context);
                    Optionallist = temp;
                }
                else if (Optionalservice == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 71))
                {
                    IeRequiredGANServices temp = new IeRequiredGANServices();
                    temp.Decode(frame, cursor, context);
                    Optionalservice = temp;
                }
                else if (OptionaltreeCellId == null && DataBitConverter .TryBitsBigEndian(frame.Data, cursor, 8, 73))
                {
                    IeTreeGCellIdentity temp = new IeTreeGCellIdentity();
                    temp.Decode(frame, cursor, context);
                    OptionaltreeCellId = temp;
                }
                else
                {
                    donedecodingRIF = true;
                }
		    }
        }
        #endregion DecodedMessage members
    }
}
