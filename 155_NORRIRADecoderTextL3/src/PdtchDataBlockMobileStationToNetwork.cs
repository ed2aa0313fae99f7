using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
  #region Codec Messages
  #region BA_List_Pref (Unacknowledged)
  #endregion // BA_List_Pref (Unacknowledged)
  #region PdtchDataBlockMobileStationToNetwork (Unacknowledged)
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
  [System.Reflection.Obfuscation( Feature="renaming", Exclude=true)]
  [System.ComponentModel.DisplayName( "PDTCH Data Block (UL)")]
  [MessageAttribute((MessageIdentity)0x1081) ]
  public static class PdtchDataBlockMobileStationToNetwork
  {
     static private void FormatMessage(NORRIRA.Decoder.Messages.L3.PdtchDataBlockMobileStationToNetwork message, FormatData formatData, TextDecoderContext context)
     {
       if ( message.TryDecodeMessage() )
       {
                    MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDataMessage", Assembly.GetExecutingAssembly());
                    if (methodInfo != null)
                    {
                        methodInfo.Invoke(null, new object[] { message, formatData, context });
                    }
       }
     }

     [System.Reflection.Obfuscation( Feature="renaming", Exclude=true)]
     static public bool FormatMessage( NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
     {
       bool result = false;
       NORRIRA.Decoder.Messages.L3.PdtchDataBlockMobileStationToNetwork l3Message = message as NORRIRA.Decoder.Messages.L3.PdtchDataBlockMobileStationToNetwork;
       if ( l3Message != null)
       {
         FormatMessage (l3Message, formatData, context);
         result = true;
       }
       return result;
     }
  }
  #endregion // PdtchDataBlockMobileStationToNetwork (Unacknowledged)
  #region PSI3_NORRIRAProvisionedDataStructures (Unacknowledged)
  #endregion // PSI3_NORRIRAProvisionedDataStructures (Unacknowledged)
  #region PSI4_NORRIRADecodedData (Unacknowledged)
  #endregion // PSI4_NORRIRADecodedData (Unacknowledged)
  #endregion // Codec Messages
}
