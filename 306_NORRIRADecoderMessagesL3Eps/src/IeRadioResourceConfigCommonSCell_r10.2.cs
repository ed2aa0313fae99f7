using System.Text;
using System.Security.Cryptography;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    public partial class IeRadioResourceConfigCommonSCell_r10
    {
    }
}
