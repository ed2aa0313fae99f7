/*
 * Holds the one field of this message, which DecodeMessage decodes right after the base reported
 * data fields.
 */
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    public partial class HiSiliconLtePdcchGrantStatisticInformationCa
    {
	    /// <summary>
	    /// Only code in this assembly can set it.
	    /// </summary>
	    public IePdcchGrantStatisticInformationCa PdcchGrantStatisticInformationCa { get; internal set; }
    }
}
