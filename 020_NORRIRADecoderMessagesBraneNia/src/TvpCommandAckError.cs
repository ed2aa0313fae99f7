using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.BraneNia {
    #pragma warning disable 1591
    [GeneratedCode("EMPSL","2.0 (C#.NET)"),ParentMessage(3,typeof(TvpIoProtocolMessage)),System.SerializableAttribute(),Message(unchecked((MessageIdentity)((int)0x2123))),DisplayName("Tvp Command Ack (Error)"),MessagePath("Debug;Mode Reports;BraneNia")]public class TvpCommandAckError: TvpIoProtocolMessage {
        #pragma warning restore 1591
        private IeTvpCommandAckType fpk;
#pragma warning disable 1591
public override bool Internal{
get{return true;}
}
#pragma warning restore 1591
#pragma warning disable 1591
[Browsable(false)]protected static new Message IdentifyMessage(HierarchyManager manager,Cursor cursor,Frame data,MessageIdentificationContext context){return DecodedMessage.InternalCreateMessage(manager,data,typeof(TvpCommandAckError));}
protected static new Message CreateMessage(MessageIdentity identity,Frame data){return new TvpCommandAckError(identity,data);}

        #pragma warning restore 1591
        #region Constructors
        
        /// <param name="identity"> BasicDecode identification for this message</param>
        /// <param name="data"> Raw Frame data for this message</param>
        protected TvpCommandAckError(MessageIdentity identity,Frame data):base(identity,data)
        {
        }
        
        #endregion
        #pragma warning disable 1591
[DecoderFieldDoc(@"Command acknowledge type, this field may differ from the ack in commandAck message.")]public IeTvpCommandAckType ackType{
get{return fpk;}
internal set{fpk = value;}
}
#pragma warning restore 1591
			#region Message methods
        
        /// <summary>
        /// Decode a frame into its information elements
        /// </summary>
        /// <param name="frame"> The Frame to read the data from</param>
        /// <param name="cursor"> The Cursor to use to iterate over the bits in the frame data.</param>
        ///       <param name="context"> A DecoderContext containing information about the message to be decoded.</param>
        protected internal override void DecodeMessage(DataFrame frame,Cursor cursor,DecoderContext context)
{
base.DecodeMessage(frame,cursor,context);
var item1 = new IeTvpCommandAckType();
item1.Decode(frame,cursor,context);
ackType = item1;
}
        #endregion
    }
    #pragma warning restore 1591
}
