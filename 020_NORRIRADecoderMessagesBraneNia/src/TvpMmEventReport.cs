using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.BraneNia {
    #pragma warning disable 1591
    [GeneratedCode("EMPSL","2.0 (C#.NET)"),ParentMessage(unchecked((int)0x162),typeof(TvpMessage)),System.SerializableAttribute(),Message(unchecked((MessageIdentity)((int)0xA40C))),DisplayName("MM Event Report")]public partial class TvpMmEventReport: TvpMessage {
        #pragma warning restore 1591
        private IeTvpMmTimer fph;
private IeTvpMmCause fpi;
private IeTvpMmInternalCause fpj;
#pragma warning disable 1591
[Browsable(false)]protected static new Message IdentifyMessage(HierarchyManager manager,Cursor cursor,Frame data,MessageIdentificationContext context){return DecodedMessage.InternalCreateMessage(manager,data,typeof(TvpMmEventReport));}
protected static new Message CreateMessage(MessageIdentity identity,Frame data){return new TvpMmEventReport(identity,data);}

        #pragma warning restore 1591
        #pragma warning disable 1591
[DecoderFieldDoc(@"MM timer")]public IeTvpMmTimer OptionalmmTimer{
get{return fph;}
internal set{fph = value;}
}
[DecoderFieldDoc(@"Report of MM cause value	")]public IeTvpMmCause OptionalmmCause{
get{return fpi;}
internal set{fpi = value;}
}
[DecoderFieldDoc(@"This information element (IE) is used to report the MM cause value for internal causes. (Used for call setup failure analysis)")]public IeTvpMmInternalCause OptionalmmInternalCause{
get{return fpj;}
internal set{fpj = value;}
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
bool _LastOptional = true;
bool processTLV1 = true;
if (_LastOptional)
{if (processTLV1 && DataBitConverter.TryBitsBigEndian(frame.Data,cursor,8,1))
{
var item2 = new IeTvpMmTimer();
item2.Decode(frame,cursor,context);
OptionalmmTimer = item2;
processTLV1 = true;
}
}
else processTLV1 = false;
if (_LastOptional)
{if (processTLV1 && DataBitConverter.TryBitsBigEndian(frame.Data,cursor,8,2))
{
var item3 = new IeTvpMmCause();
item3.Decode(frame,cursor,context);
OptionalmmCause = item3;
processTLV1 = true;
}
}
else processTLV1 = false;
if (_LastOptional)
{if (processTLV1 && DataBitConverter.TryBitsBigEndian(frame.Data,cursor,8,3))
{
var item4 = new IeTvpMmInternalCause();
item4.Decode(frame,cursor,context);
OptionalmmInternalCause = item4;
processTLV1 = true;
}
}
else processTLV1 = false;
}
        #endregion
    }
    #pragma warning restore 1591
}
