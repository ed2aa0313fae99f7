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
    /// This message is to report Redirect from LTE/TDS to TDS/LTE is successeded.
    /// </p>
    /// </summary>
    [MessageAttribute(MessageIdentity.ZalleRaTrrcOmEvtL2TRedirectedSucceed)]
    [ParentMessageAttribute(67875, typeof(HiSiliconReportedDataMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("T-RRC Event L2 T Redirected Success")]
    [MessagePathAttribute("Mode Reports;ZalleRa;LTE/TDS Status;TD-SCDMA Event Messages")]
    [Serializable()]
    public class ZalleRaTrrcOmEvtL2TRedirectedSucceed : HiSiliconReportedDataMessage
    {

        #region Event and Log Packet - For Internal Use Only

        //
        // Method     : IdentifyMessage
        // Description: Identify this event or log message from data.
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ZalleRaTrrcOmEvtL2TRedirectedSucceed));
        }



        //
        // Method     : CreateMessage
        // Description: Create the Message instance.
        //
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
          
            return new NORRIRA.Decoder.Messages.ZalleRa.ZalleRaTrrcOmEvtL2TRedirectedSucceed(identity, data);
        }


        //
        // Method     : ZalleRaTrrcOmEvtL2TRedirectedSucceed(Constructor)
        // Description: Create the Message instance by identity and data
        //
        protected ZalleRaTrrcOmEvtL2TRedirectedSucceed(MessageIdentity identity, Frame data) : base (identity, data)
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


    }//End of ZalleRaTrrcOmEvtL2TRedirectedSucceed

}
