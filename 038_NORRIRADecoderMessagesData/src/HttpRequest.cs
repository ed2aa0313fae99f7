/*
 * Lists HTTP request methods as int values: None is 0, and Options through Connect take 1 to 8 in
 * order.
 */
namespace NORRIRA.Decoder.Messages.Data
{
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Data;

public enum HttpRequest : int
{
   None,
   Options,     
   Get,         
   Head,        
   Post,        
   Put,         
   Delete,     
   Trace,       
   Connect    
}

}
