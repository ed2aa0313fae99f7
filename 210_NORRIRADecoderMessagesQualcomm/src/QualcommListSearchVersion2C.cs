using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataModelMessage = NORRIRA.DataModel.Message;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// This message contains the information for displaying searcher information such as the AS Set and Search windows
    /// along with all the associated searcher statistics for each searcher position.
    ///
    /// Supported Technologies : WCDMA, 
    /// </summary>
    [Serializable()]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)16752U)]
    [DisplayName("List Search Version 2c")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute((ushort)16752U, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaLogrecordMessage))]
    public class QualcommListSearchVersion2C : NORRIRA.Decoder.Messages.Qualcomm.QualcommWcdmaLogrecordMessage
    {
        private NORRIRA.Decoder.Messages.Qualcomm.IeQualcommListSearchContents m_contents;
        
        ///<summary>
        ///This method is used for internal purpose only, users should not call (even through reflection) this method. Call CreateMessage
        ///</summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommListSearchVersion2C));
        }
        
        /// <summary>
        /// This method is used to Create Message for a particular Identity "identity".
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommListSearchVersion2C(identity, data);
        }
        
        protected QualcommListSearchVersion2C(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) 
                : 
                base(identity, data)
        {
        }
        
        public NORRIRA.Decoder.Messages.Qualcomm.IeQualcommListSearchContents contents
        {
            get
            {
                return this.m_contents;
            }
            internal set
            {
                this.m_contents = value;
            }
        }
        
        ///<summary>
        ///This method is used for internal purpose only, users should not call (even through reflection) this method. Call DecodeMessage
        ///</summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.Qualcomm.IeQualcommListSearchContents ieQualcommListSearchContents = new NORRIRA.Decoder.Messages.Qualcomm.IeQualcommListSearchContents();
            ieQualcommListSearchContents.Decode(frame, cursor, context, this.LogCode);
            this.contents = ieQualcommListSearchContents;
        }
    }
}
