using System;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.ZalleRa;
using NORRIRA.IdentityRepository;
//Use Alias to allow safe change of language

namespace NORRIRA.Decoder.Messages.ZalleRa
{
    ///<summary>
    ///  <p>
    /// According TR36.331: RedirectedCarrierInfo ::= SEQUENCE {
    ///         cdma2000-1XRTT                	CarrierInfoCDMA2000-1XRTT,
    ///         utra-FDD                      	ARFCN-ValueGERAN              OPTIONAL,
    ///         ...,
    ///         [[ utra-TDD                      	ARFCN-ValueGERAN            OPTIONAL]],
    ///         [[ eutra                          		ARFCN-ValueGERAN            OPTIONAL]],
    ///         [[ geran                          	RedirectedCarrierInfo-GERAN OPTIONAL]] }	.
    /// </p>
    /// <p>This message is to 	report RRC LTE to GERAN Redirected Start. Create new message on 2015-05-15 for CRDA 111641. </p>
    /// </summary>
    [MessageAttribute(MessageIdentity.ZalleRaRrcL2GRedirectedStart)]
    [ParentMessageAttribute(66875, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RRC LTE To GERAN Redirected Start")]
    [MessagePathAttribute("Mode Reports;ZalleRa;LTE/TDS Status;LTE Event Messages")]
    [Serializable()]
    public class ZalleRaRrcL2GRedirectedStart : HiSiliconReportedDataMessage
    {

        #region Event and Log Packet - For Internal Use Only

        //
        // Method     : IdentifyMessage
        // Description: Identify this event or log message from data.
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ZalleRaRrcL2GRedirectedStart));
        }



        //
        // Method     : CreateMessage
        // Description: Create the Message instance.
        //
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
          
            return new NORRIRA.Decoder.Messages.ZalleRa.ZalleRaRrcL2GRedirectedStart(identity, data);
        }


        //
        // Method     : ZalleRaRrcL2GRedirectedStart(Constructor)
        // Description: Create the Message instance by identity and data
        //
        protected ZalleRaRrcL2GRedirectedStart(MessageIdentity identity, Frame data) : base (identity, data)
        {

        }

        #endregion


        #region Event Implementation - For Internal Use Only

        ///<summary>
        /// Decode the message from frame.
        /// It must be called before the message is used.
        ///</summary>
        ///<param name="frame">The frame contains the decoded message.</param>
        ///<param name="cursor">A cursor pointing the position of the message in the frame.</param>
        ///<param name="context">The decoder context which contains the message database and context provider.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion
        #region User Extension Zone

        //Add public, protected, internal, private methods, constructors and destructor 

        #endregion



    }//End of ZalleRaRrcL2GRedirectedStart

}
