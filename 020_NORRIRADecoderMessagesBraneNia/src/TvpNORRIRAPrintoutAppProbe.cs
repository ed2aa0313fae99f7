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
    [GeneratedCode("EMPSL","2.0 (C#.NET)"),ParentMessage(unchecked((int)0x258),typeof(TvpMessage)),System.SerializableAttribute(),Message(unchecked((MessageIdentity)((int)0xDB02))),DisplayName("PrintOut APP ASCII"),MessagePath("Debug;Mode Reports;BraneNia")]public class TvpNORRIRAPrintoutAppProbe: TvpMessage {
        #pragma warning restore 1591
        private byte fpc;
private IeTvpLength1_3 fpd;
private uint fpe;
private IeAsciiString_8bit fpf;
private IeForcedError fpg;
#pragma warning disable 1591
public override bool Internal{
get{return true;}
}
#pragma warning restore 1591
#pragma warning disable 1591
[Browsable(false)]protected static new Message IdentifyMessage(HierarchyManager manager,Cursor cursor,Frame data,MessageIdentificationContext context){return DecodedMessage.InternalCreateMessage(manager,data,typeof(TvpNORRIRAPrintoutAppProbe));}
protected static new Message CreateMessage(MessageIdentity identity,Frame data){return new TvpNORRIRAPrintoutAppProbe(identity,data);}

        #pragma warning restore 1591
        #region Constructors
        
        /// <param name="identity"> BasicDecode identification for this message</param>
        /// <param name="data"> Raw Frame data for this message</param>
        protected TvpNORRIRAPrintoutAppProbe(MessageIdentity identity,Frame data):base(identity,data)
        {
        }
        
        #endregion
        #pragma warning disable 1591
[DecoderFieldDoc(@"Mode Modifier to define the content of the mode message report.
Calvalin Professional services and traffic generator as a source of the message.
Value: 0 or 1")]public byte IEI{
get{return fpc;}
internal set{fpc = value;}
}
public IeTvpLength1_3 IeiLength{
get{return fpd;}
internal set{fpd = value;}
}
[DecoderFieldDoc(@"Writes the packet switch process id to the log file.
A packet switch process is a separate process on the processer special invented for PrintOut APP which means that a packet switch process should operating in parallell with the decoder executable")]public uint ProcessId{
get{return fpe;}
internal set{fpe = value;}
}
[DecoderFieldDoc(@"String to log to log file. IEI length 4 bytes the string")]public IeAsciiString_8bit Message{
get{return fpf;}
internal set{fpf = value;}
}
[DecoderFieldDoc(@"The OptionalForceError is a mode message to give the opportunity to classify decoding test and penalty test traces hence classify failures for in penalty trace. There are four severity levels that can be set by the optional error information element
1. Major error
2. Stop decoding
3. Critical error
4. Error
The optional error element only applies for forthcomming messages.")]public IeForcedError OptionalforcedError{
get{return fpg;}
internal set{fpg = value;}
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
IEI =DataBitConverter.ToByteBigEndian(frame.Data,cursor);
		if (IEI> 0) {
			context.AddRangeFaultWarning("Unsupported value for information element",IEI,"Mode Modifier may only be zero.",cursor.BitPosition-8,cursor.BitPosition-1);
		}
var item2 = new IeTvpLength1_3();
item2.Decode(frame,cursor,context);
IeiLength = item2;
ProcessId =DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,32);
var item4 = new IeAsciiString_8bit();
item4.Decode(frame,cursor,context,(ushort)(IeiLength.Length-4));
Message = item4;
if(cursor.BitsLeft>7)
{
var item5 = new IeForcedError();
item5.Decode(frame,cursor,context);
OptionalforcedError = item5;
}
}
        #endregion
    }
    #pragma warning restore 1591
}
