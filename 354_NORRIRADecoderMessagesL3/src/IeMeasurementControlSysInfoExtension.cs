using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3

{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeMeasurementControlSysInfoExtension
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Taghcs_not_used
        {
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagcpich_RSCP
            {
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_RSCP { get; internal set;}
                public IeNewIntraFreqCellSI_List_RSCP OptionalnewIntraFreqCellList { get; internal set; }
                public IeNewInterFreqCellSI_List_RSCP OptionalnewInterFreqCellList { get; internal set; }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    {
var item_BitmapOfOptionalFlagscpich_RSCP = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
item_BitmapOfOptionalFlagscpich_RSCP.Decode(frame, cursor, context, 2);
BitmapOfOptionalFlagscpich_RSCP = item_BitmapOfOptionalFlagscpich_RSCP;
if (BitmapOfOptionalFlagscpich_RSCP.BitFlagIsValidAndEnabled(0))
{
var item_newIntraFreqCellList = new IeNewIntraFreqCellSI_List_RSCP();
item_newIntraFreqCellList.Decode(frame, cursor, context);
OptionalnewIntraFreqCellList = item_newIntraFreqCellList;
}
if (BitmapOfOptionalFlagscpich_RSCP.BitFlagIsValidAndEnabled(1))
{
var item_newInterFreqCellList = new IeNewInterFreqCellSI_List_RSCP();
item_newInterFreqCellList.Decode(frame, cursor, context);
OptionalnewInterFreqCellList = item_newInterFreqCellList;
}
}
                }
            }
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagcpich_Ec_N0
            {
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_Ec_N0 { get; internal set;}
                public IeNewIntraFreqCellSI_List_ECN0 OptionalnewIntraFreqCellList { get; internal set; }
                public IeNewInterFreqCellSI_List_ECN0 OptionalnewInterFreqCellList { get; internal set; }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    {
var item_BitmapOfOptionalFlagscpich_Ec_N0 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
item_BitmapOfOptionalFlagscpich_Ec_N0.Decode(frame, cursor, context, 2);
BitmapOfOptionalFlagscpich_Ec_N0 = item_BitmapOfOptionalFlagscpich_Ec_N0;
if (BitmapOfOptionalFlagscpich_Ec_N0.BitFlagIsValidAndEnabled(0))
{
var item_newIntraFreqCellList = new IeNewIntraFreqCellSI_List_ECN0();
item_newIntraFreqCellList.Decode(frame, cursor, context);
OptionalnewIntraFreqCellList = item_newIntraFreqCellList;
}
if (BitmapOfOptionalFlagscpich_Ec_N0.BitFlagIsValidAndEnabled(1))
{
var item_newInterFreqCellList = new IeNewInterFreqCellSI_List_ECN0();
item_newInterFreqCellList.Decode(frame, cursor, context);
OptionalnewInterFreqCellList = item_newInterFreqCellList;
}
}
                }
            }
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagshcs_not_used { get; internal set;}
            public byte _choice_4 { get; internal set; }
            public Tagcpich_RSCP Optionalcpich_RSCP { get; internal set; }
            public Tagcpich_Ec_N0 Optionalcpich_Ec_N0 { get; internal set; }
            public IeNewInterRATCellList OptionalnewInterRATCellList { get; internal set; }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                {
var item_BitmapOfOptionalFlagshcs_not_used = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
item_BitmapOfOptionalFlagshcs_not_used.Decode(frame, cursor, context, 1);
BitmapOfOptionalFlagshcs_not_used = item_BitmapOfOptionalFlagshcs_not_used;
_choice_4 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
switch (_choice_4)
{
case 0:

{
var opt_cpich_RSCP = new Tagcpich_RSCP();
opt_cpich_RSCP.Decode(frame,  cursor , context);
Optionalcpich_RSCP = opt_cpich_RSCP;
}break;
case 1:

{
var opt_cpich_Ec_N0 = new Tagcpich_Ec_N0();
opt_cpich_Ec_N0.Decode(frame,  cursor , context);
Optionalcpich_Ec_N0 = opt_cpich_Ec_N0;
}break;
}
if (BitmapOfOptionalFlagshcs_not_used.BitFlagIsValidAndEnabled(0))
{
var item_newInterRATCellList = new IeNewInterRATCellList();
item_newInterRATCellList.Decode(frame, cursor, context);
OptionalnewInterRATCellList = item_newInterRATCellList;
}
}
            }
        }
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Taghcs_used
        {
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagcpich_RSCP_1
            {
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_RSCP_1 { get; internal set;}
                public IeNewIntraFreqCellSI_List_HCS_RSCP OptionalnewIntraFreqCellList { get; internal set; }
                public IeNewInterFreqCellSI_List_HCS_RSCP OptionalnewInterFreqCellList { get; internal set; }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    {
var item_BitmapOfOptionalFlagscpich_RSCP_1 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
item_BitmapOfOptionalFlagscpich_RSCP_1.Decode(frame, cursor, context, 2);
BitmapOfOptionalFlagscpich_RSCP_1 = item_BitmapOfOptionalFlagscpich_RSCP_1;
if (BitmapOfOptionalFlagscpich_RSCP_1.BitFlagIsValidAndEnabled(0))
{
var item_newIntraFreqCellList = new IeNewIntraFreqCellSI_List_HCS_RSCP();
item_newIntraFreqCellList.Decode(frame, cursor, context);
OptionalnewIntraFreqCellList = item_newIntraFreqCellList;
}
if (BitmapOfOptionalFlagscpich_RSCP_1.BitFlagIsValidAndEnabled(1))
{
var item_newInterFreqCellList = new IeNewInterFreqCellSI_List_HCS_RSCP();
item_newInterFreqCellList.Decode(frame, cursor, context);
OptionalnewInterFreqCellList = item_newInterFreqCellList;
}
}
                }
            }
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagcpich_Ec_N0_1
            {
                public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagscpich_Ec_N0_1 { get; internal set;}
                public IeNewIntraFreqCellSI_List_HCS_ECN0 OptionalnewIntraFreqCellList { get; internal set; }
                public IeNewInterFreqCellSI_List_HCS_ECN0 OptionalnewInterFreqCellList { get; internal set; }
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    {
var item_BitmapOfOptionalFlagscpich_Ec_N0_1 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
item_BitmapOfOptionalFlagscpich_Ec_N0_1.Decode(frame, cursor, context, 2);
BitmapOfOptionalFlagscpich_Ec_N0_1 = item_BitmapOfOptionalFlagscpich_Ec_N0_1;
if (BitmapOfOptionalFlagscpich_Ec_N0_1.BitFlagIsValidAndEnabled(0))
{
var item_newIntraFreqCellList = new IeNewIntraFreqCellSI_List_HCS_ECN0();
item_newIntraFreqCellList.Decode(frame, cursor, context);
OptionalnewIntraFreqCellList = item_newIntraFreqCellList;
}
if (BitmapOfOptionalFlagscpich_Ec_N0_1.BitFlagIsValidAndEnabled(1))
{
var item_newInterFreqCellList = new IeNewInterFreqCellSI_List_HCS_ECN0();
item_newInterFreqCellList.Decode(frame, cursor, context);
OptionalnewInterFreqCellList = item_newInterFreqCellList;
}
}
                }
            }
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagshcs_used { get; internal set;}
            public byte _choice_6 { get; internal set; }
            public Tagcpich_RSCP_1 Optionalcpich_RSCP_1 { get; internal set; }
            public Tagcpich_Ec_N0_1 Optionalcpich_Ec_N0_1 { get; internal set; }
            public IeNewInterRATCellList OptionalnewInterRATCellList { get; internal set; }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                {
var item_BitmapOfOptionalFlagshcs_used = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
item_BitmapOfOptionalFlagshcs_used.Decode(frame, cursor, context, 1);
BitmapOfOptionalFlagshcs_used = item_BitmapOfOptionalFlagshcs_used;
_choice_6 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
switch (_choice_6)
{
case 0:

{
var opt_cpich_RSCP_1 = new Tagcpich_RSCP_1();
opt_cpich_RSCP_1.Decode(frame,  cursor , context);
Optionalcpich_RSCP_1 = opt_cpich_RSCP_1;
}break;
case 1:

{
var opt_cpich_Ec_N0_1 = new Tagcpich_Ec_N0_1();
opt_cpich_Ec_N0_1.Decode(frame,  cursor , context);
Optionalcpich_Ec_N0_1 = opt_cpich_Ec_N0_1;
}break;
}
if (BitmapOfOptionalFlagshcs_used.BitFlagIsValidAndEnabled(0))
{
var item_newInterRATCellList = new IeNewInterRATCellList();
item_newInterRATCellList.Decode(frame, cursor, context);
OptionalnewInterRATCellList = item_newInterRATCellList;
}
}
            }
        }
        public byte _choice_2 { get; internal set; }
        public Taghcs_not_used Optionalhcs_not_used { get; internal set; }
        public Taghcs_used Optionalhcs_used { get; internal set; }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
_choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
switch (_choice_2)
{
case 0:

{
var opt_hcs_not_used = new Taghcs_not_used();
opt_hcs_not_used.Decode(frame,  cursor , context);
Optionalhcs_not_used = opt_hcs_not_used;
}break;
case 1:

{
var opt_hcs_used = new Taghcs_used();
opt_hcs_used.Decode(frame,  cursor , context);
Optionalhcs_used = opt_hcs_used;
}break;
}
}
        }
    }
}
