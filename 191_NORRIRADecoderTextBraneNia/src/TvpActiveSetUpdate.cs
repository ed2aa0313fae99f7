using System.CodeDom.Compiler;
using System.Text;
using System.Reflection;
using System.Xml.Schema;
using System.Xml.XPath;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.BraneNia;


namespace  NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TVP_ACTIVE_SET_UPDATE)]
    [DisplayName("Active Set Update")]
    public static class TvpActiveSetUpdate
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpActiveSetUpdate message, FormatData  formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    // invoke formatMessageMethod
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                // nonOVI construct: Field
                formatData.AddField("SignalSize", message.SignalSize);
                // nonOVI construct: Field
                formatData.AddField("BitField", message.BitField);
                // nonOVI construct: Field
                formatData.AddField("SetId", message.SetId);
                // nonOVI construct: Field
                formatData.AddField("ActivationTime", message.ActivationTime);
                // nonOVI construct: Field
                formatData.AddField("AssignmentTime", message.AssignmentTime);
                // nonOVI construct: Field
                formatData.AddField("TX_DiversityMode", string.Format("{0}[{1}]", message.TX_DiversityMode, NORRIRA.Decoder.Text.BraneNia.Tables.TX_DiversityModeTypeTable.Lookup(message.TX_DiversityMode)));
                // nonOVI construct: Field
                formatData.AddField("MaxAllowedUL_TX_Power", message.MaxAllowedUL_TX_Power);
                // nonOVI construct: Field
                formatData.AddField("SpreadingFactor", message.SpreadingFactor);
                // nonOVI construct: Field
                formatData.AddField("NumberOfDeleted_RL", message.NumberOfDeleted_RL);
                
                string tableName = string.Empty;
                // nonOVI construct: SequenceOf
                if (message.DeletedRLCodesList != null)
                {
                    //nonOVI, formatdata BeginArray to Message
                    formatData.BeginArray("DeletedRLCodes_List", string.Empty);
                    foreach (ushort  deletedCode in message.DeletedRLCodesList)
                    {
                        tableName = string.Format("DeletedRLCodes_List[{0}]", deletedCode);
                        //nonOVI, formatdata BeginArrayItem to SequenceOf
                        formatData.BeginArrayItem(tableName);
                        //nonOVI, formatdata EndArrayItem to  ArrayItem
                        formatData.EndArrayItem();
                    }
                    //nonOVI, formatdata EndArray to SequenceOf
                    formatData.EndArray();
                }
                // nonOVI construct: Field
                formatData.AddField("NumberOfAddedRL", message.NumberOfAddedRL);
                
                string rlAddTableName = string.Empty;
                // nonOVI construct: SequenceOf
                if (message.RL_AddList != null)
                {
                    //nonOVI, formatdata BeginArray to Message
                    formatData.BeginArray("RL_AddList", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.BraneNia.IeRL_Add  rlAdd in message.RL_AddList)
                    {
                        
                        //nonOVI, formatdata BeginArrayItem to SequenceOf
                        formatData.BeginArrayItem(rlAddTableName);
                        // nonOVI, IE Start
                        formatData.BeginIE(IeRL_Add.GetName(rlAdd), IeRL_Add.GetValueText(rlAdd));
                        
                        IeRL_Add.FormatIE(rlAdd, formatData, context);
                        
                        formatData.EndIE();
                        
                        //nonOVI, formatdata EndArrayItem to  ArrayItem
                        formatData.EndArrayItem();
                    }
                    //nonOVI, formatdata EndArray to SequenceOf
                    formatData.EndArray();
                }
            }
        }
        

                
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData  formatData, TextDecoderContext context)
        {
             bool returnValue = false;
             NORRIRA.Decoder.Messages.BraneNia.TvpActiveSetUpdate localMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpActiveSetUpdate;
             if (localMessage != null)
             {
                 FormatMessage(localMessage, formatData, context);
                 returnValue = true;
             }
             
            
            return returnValue;
        }
        
    }
}
