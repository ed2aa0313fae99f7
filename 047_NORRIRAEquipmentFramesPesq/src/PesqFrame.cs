using System;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Pesq
{
    /// <summary>
    /// A message of the PESQ DSP unit as it came from the unit (written from its callers, the PESQ and POLQA
    /// executers of 336, which hand each DSP message on in one). Its bytes are those that the PESQ message decoder
    /// (043) identifies; a WCDMA unit's messages are read as those of the GSM one, so the frame carries that producer.
    /// </summary>
    [Serializable]
    public class PesqFrame : DataFrame
    {
        public PesqFrame(byte[] message)
            : base(ProducerIdentity.PesqGsm, new Data(message))
        {
        }
    }
}
