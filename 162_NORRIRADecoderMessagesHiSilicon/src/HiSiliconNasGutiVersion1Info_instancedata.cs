/*
 * Holds the GUTI field that DecodeMessage reads after the base reported data fields.
 */
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    public partial class HiSiliconNasGutiVersion1Info
    {
	    /// <summary>
	    /// DecodeMessage assigns it through the internal setter.
	    /// </summary>
	    public IeUeNasGuti UeNasGuti { get; internal set; }
    }
}
