using System.Collections.Generic;
using System.Collections.ObjectModel;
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
    [GeneratedCode("EMPSL","2.0 (C#.NET)"),ParentMessage(unchecked((int)0x93),typeof(TvpMessage)),System.SerializableAttribute(),Message(unchecked((MessageIdentity)((int)0xA400))),DisplayName("CC Status Report")]public class TvpCCStatusReport: TvpMessage {
        #pragma warning restore 1591
        private ReadOnlyCollection<ContentsElement> m_contents;
        #pragma warning disable 1591
[Browsable(false)]protected static new Message IdentifyMessage(HierarchyManager manager,Cursor cursor,Frame data,MessageIdentificationContext context){return DecodedMessage.InternalCreateMessage(manager,data,typeof(TvpCCStatusReport));}
protected static new Message CreateMessage(MessageIdentity identity,Frame data){return new TvpCCStatusReport(identity,data);}

        #pragma warning restore 1591
        #region Constructors
        
        /// <param name="identity"> BasicDecode identification for this message</param>
        /// <param name="data"> Raw Frame data for this message</param>
        protected TvpCCStatusReport(MessageIdentity identity,Frame data):base(identity,data)
        {
        }
        
        #endregion
        #pragma warning disable 1591
[XmlArray()]public ReadOnlyCollection<ContentsElement> Contents
{
get{if(m_contents==null){m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());}
return m_contents;}
internal set{m_contents = value;
}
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
List<ContentsElement> contentsElementList = new List<ContentsElement>(2);
for(int ccLoop=0;ccLoop<2;++ccLoop)
{
if(cursor.BitsLeft<=15)break;
var item1 = new ContentsElement();
item1.Decode(frame,cursor,context);
contentsElementList.Add(item1);
}
Contents = new ReadOnlyCollection<ContentsElement>(contentsElementList);
}
        #endregion
        [System.SerializableAttribute(),GeneratedCode("EMPSL","2.0 (C#.NET)")]public class ContentsElement {
            #region Fields
            private byte fov;
            private byte fow;
            private TagCCSTATE fox;
            private IeCCCause foy;
            private IeCCProperties foz;
            #endregion
            #pragma warning disable 1591
[DecoderFieldDoc(@"3.4.5.5 Mode modifier used to determine the type of mode-report

Values: 
	1.  CC state 
	2.  CC cause value 
	3.  CC configuration property")]public byte MMIei{
      get{return fov;}
      internal set{fov = value;}
      }
public byte MMIeiLength{
get{return fow;}
      internal set{fow = value;}
      }
[DecoderFieldDoc(@"3.4.5.27 CCSTATE
Report on the current call state information of the call control (CC) entity")]public TagCCSTATE OptionalCCSTATE{
get{return fox;}
      internal set{fox = value;}
      }
[DecoderFieldDoc(@"3.4.5.24 CC Cause value
Send cause value to CC")]public IeCCCause OptionalCcCause{
get{return foy;}
      internal set{foy = value;}
      }
[DecoderFieldDoc(@"3.4.5.26 CC properties
Report on the configuration properties of the call control (CC) entity")]public IeCCProperties OptionalCcProperties{
get{return foz;}
      internal set{foz = value;}
      }
#pragma warning restore 1591
			#region Type Decoding
			
            /// <summary>
            /// Decodes a bit field based on the current length information.
            /// </summary>
            /// <param name="frame">The DataFrame that the Cursor is decoding</param>
            /// <param name="cursor">The Cursor being used to decode the bits.</param>
            ///       <param name="context"> A DecoderContext containing information about the message to be decoded.</param>
        public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
            {
				MMIei =DataBitConverter.ToByteBigEndian(frame.Data,cursor);
				if (MMIei< 1 || MMIei> 3) {
					context.AddRangeFaultWarning("Mode modifier out of range",MMIei,"Mode modifier must be 1, 2 or 3.",cursor.BitPosition-8,cursor.BitPosition-1);
				}
				MMIeiLength =DataBitConverter.ToByteBigEndian(frame.Data,cursor);
				byte id  = MMIei;
				switch(id){
					case 1:
						var item1 = new TagCCSTATE();
						item1.Decode(frame,cursor,context);
						OptionalCCSTATE = item1;
						break;
					case 2:
						var item2 = new IeCCCause();
						item2.Decode(frame,cursor,context);
						OptionalCcCause = item2;
						break;
					case 3:
						var item3 = new IeCCProperties();
						item3.Decode(frame,cursor,context,MMIeiLength);
						OptionalCcProperties = item3;
						break;
					default:
						break;
				}
				
            }
            #endregion
            #region Constructors
            #endregion
        
        [System.SerializableAttribute(),GeneratedCode("EMPSL","2.0 (C#.NET)")]public class TagCCSTATE {
            #region Fields
            private byte fpa;
            private IeCCState fpb;
            #endregion
            #pragma warning disable 1591
[DecoderFieldDoc(@"3.4.5.27.1 CCId
Call control entity for which the report applies:

0 = MO-CC
1 = MT-CC (no longer used)")]public byte CCId{
      get{return fpa;}
      internal set{fpa = value;}
      }
[DecoderFieldDoc(@"3.4.5.27.2 CCSTATE
Report on the current call state information of the call control (CC) entity:

00 = Idle
01 = MO Call initialization
02 = Outgoing call proceeding
03 = Call delivered
04 = Call Present
05 = Call received
06 = Connect request
07 = Active
08 = Disconnect Request
09 = Disconnect Indication
0A = Release Request
0B = Mobil Originate Modify
0C = not mapped
0D = MO Connected")]public IeCCState state{
get{return fpb;}
      internal set{fpb = value;}
      }
#pragma warning restore 1591
			#region Type Decoding
			
            /// <summary>
            /// Decodes a bit field based on the current length information.
            /// </summary>
            /// <param name="frame">The DataFrame that the Cursor is decoding</param>
            /// <param name="cursor">The Cursor being used to decode the bits.</param>
            ///       <param name="context"> A DecoderContext containing information about the message to be decoded.</param>
        public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
            {
				CCId =DataBitConverter.ToByteBigEndian(frame.Data,cursor);
				{var item2 = new IeCCState();
				item2.Decode(frame,cursor,context);
				state = item2;
				}
				
            }
            #endregion
            #region Constructors
            #endregion
        }
        }
    }
    #pragma warning restore 1591
}
