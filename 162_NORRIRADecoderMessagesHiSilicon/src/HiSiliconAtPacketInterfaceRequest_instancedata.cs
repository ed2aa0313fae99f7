/*
 * Holds the AT command request field of this message, which DecodeMessage fills after the base
 * command request fields.
 */
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    public partial class HiSiliconAtPacketInterfaceRequest
    {
	    /// <summary>
	    /// DecodeMessage reads it as an 8-bit ASCII string, passing ParamSize as its size.
	    /// </summary>
	    public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit AtCommandRequestStream { get; internal set; }
    }
}
