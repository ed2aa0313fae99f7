using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.LG
{
    [Serializable] [MessageAttribute(44099)] [ParentMessageAttribute(46147,typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] [DisplayName("LTE Forbidden PLMN List")]
    public class LGLteForbiddenPlmnList : LGLogMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteForbiddenPlmnList));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
                    
            return new LGLteForbiddenPlmnList(identity, data);
        }
        protected LGLteForbiddenPlmnList(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Public Properties




        public Byte NumberOfPlmnInList
        {
            get;
            internal set;
        }


        public IePlmnList PlmnList
        {
            get;
            internal set;
        }


        #endregion Public Properties

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                NumberOfPlmnInList = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }

            if ( NumberOfPlmnInList > 50 )
            {
                context . AddRangeFaultWarning ( "Too many entries in forbiddenplmnlist: " , NumberOfPlmnInList , ".!" ,
                cursor . BitPosition - 8 , cursor . BitPosition - 1 ) ;
            }
            cursor . Move ( 24 ) ;
            IePlmnList plmnList = new IePlmnList ( ) ;
            plmnList . Decode ( frame , cursor , context , NumberOfPlmnInList ) ;
            PlmnList = plmnList ;
        }
    }
}
