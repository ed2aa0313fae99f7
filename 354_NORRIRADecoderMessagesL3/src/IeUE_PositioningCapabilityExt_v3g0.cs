using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_PositioningCapabilityExt_v3g0
    {
        /// <summary>
        /// the IE is NULL in asn1 file
        /// </summary>
        public IeDummyIE sfn_sfnType2Capability
        {get; internal set;}

        /// <summary>
        /// Decodes the IeUE-PositioningCapabilityExt-v3g0 object.
        /// </summary>
        /// <param name="frame">The data frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeDummyIE sfn_sfnType2Capability = new IeDummyIE();
            sfn_sfnType2Capability.Decode(frame, cursor, context);
            this.sfn_sfnType2Capability = sfn_sfnType2Capability;


        }
        
    }
}
