using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.Qualcomm
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeQualcommLteMacLogSubpacket_MacRachAttempt
{


    //!	Method that performs the formatting of the IE data.
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacRachAttempt ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField("RetxCounter", ie.RetxCounter); 
        
        if(ie.OptionalRachResultV1 != null)
        {
            string ieData = String.Empty;
            
                
                ieData = String.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.RachResultV1Table.Lookup(ie.OptionalRachResultV1.Value));
            
            
            formatData.AddField("RachResultV1", ieData);
        }
        
        if(ie.OptionalRachResultV2 != null)
        {
            string ieData = String.Empty;
            
                
                ieData = String.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.RachResultV2Table.Lookup(ie.OptionalRachResultV2.Value));
            
            
            formatData.AddField("RachResultV2", ieData);
        }
        
        formatData.AddField("ContentionProcedure", String.Format("{0}", ie.ContentionProcedure, NORRIRA.Decoder.Text.Qualcomm.Tables.CONTENTION_PROCEDURETable.Lookup(ie.ContentionProcedure)));  
        
        
        if (ie.RachMsgBitmask != 0)
        {
            formatData.BeginBitmaskTable(ie.RachMsgBitmask, "RachMsgBitmask", String.Empty);
            
            for(int bitAssignment = 7; bitAssignment >= 0; bitAssignment--)
            {
                formatData.AddComment(NORRIRA.Decoder.Text.Qualcomm.BitMaskTables.RACH_MSG_BITMASKBitMaskTable.Lookup(bitAssignment, ie.RachMsgBitmask));
            
            }
            
            formatData.EndBitmaskTable();
        }
        else
        {
            formatData.BeginBitmaskTable(ie.RachMsgBitmask, "RachMsgBitmask", NORRIRA.Decoder.Text.Qualcomm.BitMaskTables.RACH_MSG_BITMASKBitMaskTable.Lookup(0, ie.RachMsgBitmask));
            
            
            
            formatData.EndBitmaskTable();
        }
        
        
        
        if (ie.OptionalMSG1 != null)
        {
            formatData.AddField("RachMsg1PreambleIndex", ie.OptionalMSG1.RachMsg1PreambleIndex); 
            
            {
                string ieData = String.Empty;
                
                if(ie.OptionalMSG1.RachMsg1PreambleIndexMask == 255)
                {
                    ieData = "--";
                }
                else
                {
                    ieData = String.Format("{0}", ie.OptionalMSG1.RachMsg1PreambleIndexMask);
                }
                
                formatData.AddField("RachMsg1PreambleIndexMask", ieData);
            }
            formatData.AddField("RachMsg1PreamblePowerOffset", ie.OptionalMSG1.RachMsg1PreamblePowerOffset); 
            
        }
        
        if (ie.OptionalMSG2 != null)
        {
            formatData.AddField("RachMsg2BackoffVal", ie.OptionalMSG2.RachMsg2BackoffVal); 
            
            formatData.AddField("RachMsg2Result", String.Format("{0}", ie.OptionalMSG2.RachMsg2Result, NORRIRA.Decoder.Text.Qualcomm.Tables.RACH_MSG2_RESULTTable.Lookup(ie.OptionalMSG2.RachMsg2Result)));  
            
            {
                string ieData = String.Empty;
                
                if(ie.OptionalMSG2.RachMsg2Tcrnti == 65535)
                {
                    ieData = "--";
                }
                else
                {
                    ieData = String.Format("{0}", ie.OptionalMSG2.RachMsg2Tcrnti);
                }
                
                formatData.AddField("RachMsg2Tcrnti", ieData);
            }
            {
                string ieData = String.Empty;
                
                if(ie.OptionalMSG2.RachMsg2TaValue == 65535)
                {
                    ieData = "--";
                }
                else
                {
                    ieData = String.Format("{0}", ie.OptionalMSG2.RachMsg2TaValue);
                }
                
                formatData.AddField("RachMsg2TaValue", ieData);
            }
        }
        
        if (ie.OptionalMSG3 != null)
        {
            formatData.AddField("RachMsg3GrantRaw", ie.OptionalMSG3.RachMsg3GrantRaw); 
            
            formatData.AddField("RachMsg3Grant", ie.OptionalMSG3.RachMsg3Grant); 
            
            formatData.AddField("RachMsg3HarqId", ie.OptionalMSG3.RachMsgHarqId); 
            
        }
        
    }

    //!	Method that returns the value of the IE.
    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacRachAttempt ie)
    {
        return String.Empty;
    }

    //!	Method that returns the name of the IE.
    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket_MacRachAttempt ie)
    {
        return "MacRachAttempt";
    }
}
}
