using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing.Design;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #region Message Identification
    //======================================================================//
    //
    //
    //   MESSAGE IDENTIFICATION
    //
    //
    //======================================================================//
    
    
        [ParentMessage(16412, typeof(QualcommWcdmaLogrecordMessage))]
        [DisplayName("List Search Version 5")]
        [Message((MessageIdentity)16412)]
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class QualcommListSearchVersion5 : QualcommWcdmaLogrecordMessage
        {
    
            private IeQualcommListSearchContents listSearchContents;
    
    #endregion
            #region Factory methods
    //======================================================================//
    //
    //
    //   FACTORY METHODS
    //
    //
    //======================================================================//
    
            protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
            {
    
                return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommListSearchVersion5));
            }
    
            protected static new Message CreateMessage(MessageIdentity identity, Frame data)
            {
                return new QualcommListSearchVersion5(identity, data);
            }
            #endregion
            #region Constructors
    //======================================================================//
    //
    //
    //   CONSTRUCTORS
    //
    //
    //======================================================================//
    
            protected QualcommListSearchVersion5(MessageIdentity identity, Frame data) : base(identity, data)
            {
            }

    #endregion
            #region Properties
    //======================================================================//
    //
    //
    //   PROPERTIES
    //
    //
    //======================================================================//
    
            public IeQualcommListSearchContents contents
            {
                get
                {
                    return listSearchContents;
                }
                internal set
                {
                    listSearchContents = value;
                }
            }
    
            #endregion
            #region Decoding methods
    //======================================================================//
    //
    //
    //   DECODING METHODS
    //
    //
    //======================================================================//
    
            protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                base.DecodeMessage(frame, cursor, context);
                IeQualcommListSearchContents decodedContents = new IeQualcommListSearchContents();
                decodedContents.Decode(frame, cursor, context, LogCode);
                contents = decodedContents;
            }
            #endregion
        }
}
