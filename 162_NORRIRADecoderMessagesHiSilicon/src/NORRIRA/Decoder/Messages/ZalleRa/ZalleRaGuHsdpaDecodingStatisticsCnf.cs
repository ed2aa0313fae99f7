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
    /// This response message reports the HSDPA statistics report of decoding status.
    /// </p>
    /// <p/>
    /// </summary>
    [MessageAttribute(MessageIdentity.ZalleRaGuHsdpaDecodingStatisticsCnf)]
    [ParentMessageAttribute(22344997, typeof(HiSiliconCommandResponseMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("HSDPA Decoding Statistics Response")]
    [MessagePathAttribute("Mode Reports;ZalleRa;GU Status;WCDMA Messages")]
    [Serializable()]
    public class ZalleRaGuHsdpaDecodingStatisticsCnf : HiSiliconCommandResponseMessage
    {

        #region Event and Log Packet - For Internal Use Only

        //
        // Method     : IdentifyMessage
        // Description: Identify this event or log message from data.
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ZalleRaGuHsdpaDecodingStatisticsCnf));
        }



        //
        // Method     : CreateMessage
        // Description: Create the Message instance.
        //
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
          
            return new NORRIRA.Decoder.Messages.ZalleRa.ZalleRaGuHsdpaDecodingStatisticsCnf(identity, data);
        }


        //
        // Method     : ZalleRaGuHsdpaDecodingStatisticsCnf(Constructor)
        // Description: Create the Message instance by identity and data
        //
        protected ZalleRaGuHsdpaDecodingStatisticsCnf(MessageIdentity identity, Frame data) : base (identity, data)
        {

        }

        #endregion


        #region Common Properties & Functions - For Internal Use Only and Not For User's Extension

        ///<summary>
        ///<para>
        /// Error code.
        /// </para>
        /// </summary>
        public ErrorCode ErrorCode
        {
            get{return error_code;}
            internal set{error_code = value;}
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
            
            UInt64 error_code_decoded = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            int err_code_dec = (int)error_code_decoded;
            this.ErrorCode = (ErrorCode)err_code_dec;
        }

        #endregion

        #region User Extension Zone

        //Add public, protected, internal, private methods, constructors and destructor 

        #endregion

        #region Field

        private ErrorCode error_code;

        #endregion




    }//End of ZalleRaGuHsdpaDecodingStatisticsCnf

}
