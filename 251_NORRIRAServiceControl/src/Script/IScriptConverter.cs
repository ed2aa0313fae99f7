/*
 * Internal contract that takes a script XmlDocument and returns the converted XmlDocument.
 */
namespace NORRIRA.ServiceControl.Script
{
    using System.Xml;

    internal interface IScriptConverter
    {
        XmlDocument ConvertScript(XmlDocument source);
    }
}
