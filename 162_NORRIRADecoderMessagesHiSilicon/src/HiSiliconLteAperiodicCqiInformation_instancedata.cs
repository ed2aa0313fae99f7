/*
 * Holds the single field that DecodeMessage reads right after the base reported data fields.
 */
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    public partial class HiSiliconLteAperiodicCqiInformation
    {
	    /// <summary>
	    /// Assigned only by DecodeMessage or other code in this assembly.
	    /// </summary>
	    public IeAperiodicCqiInformation AperiodicCqiInformation { get; internal set; }
    }
}
