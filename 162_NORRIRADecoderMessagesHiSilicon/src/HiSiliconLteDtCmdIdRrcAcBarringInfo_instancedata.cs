/*
 * Holds the AcBarringInfo field that DecodeMessage reads once the base command response fields are
 * decoded.
 */
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    public partial class HiSiliconLteDtCmdIdRrcAcBarringInfo
    {
	    /// <summary>
	    /// Assigned by DecodeMessage through the internal setter.
	    /// </summary>
	    public IeAcBarringInfo AcBarringInfo { get; internal set; }
    }
}
