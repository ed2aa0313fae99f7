using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMultipleTbfDownlinkAssignment_DistributionPart
    {
        /// <summary>
        /// Gets the Optionaltfi value.
        /// </summary>
        public IeGlobalTFI Optionaltfi { get; internal set; }

        /// <summary>
        /// Gets the OptionalTLLI value.
        /// </summary>
        public TagTLLI OptionalTLLI { get; internal set; }

        /// <summary>
        /// Gets the AddrPart value.
        /// </summary>
        public IeMultipleTbfDownlinkAssignment_AddressInfoPart AddrPart { get; internal set; }

        /// <summary>
        /// Decode the IeMultipleTbfDownlinkAssignment_DistributionPart instance.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0u)
            {
                IeGlobalTFI tmpOptionaltfi = new IeGlobalTFI();
                tmpOptionaltfi.Decode(frame, cursor, context);
                this.Optionaltfi = tmpOptionaltfi;
            }
            else if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0u)
            {
                TagTLLI tmpOptionalTLLI = new TagTLLI();
                tmpOptionalTLLI.Decode(frame, cursor, context);
                this.OptionalTLLI = tmpOptionalTLLI;
            }
            IeMultipleTbfDownlinkAssignment_AddressInfoPart tmpAddrPart = new IeMultipleTbfDownlinkAssignment_AddressInfoPart();
            tmpAddrPart.Decode(frame, cursor, context);
            this.AddrPart = tmpAddrPart;
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagTLLI
        {
            /// <summary>
            /// Gets the Tlli value.
            /// </summary>
            public IeTlli Tlli { get; internal set; }

            /// <summary>
            /// Gets the ext value.
            /// </summary>
            public IeG_RNTI_extension ext { get; internal set; }

            /// <summary>
            /// Decode the TagTLLI instance.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeTlli tmpTlli = new IeTlli();
                tmpTlli.Decode(frame, cursor, context);
                this.Tlli = tmpTlli;
                IeG_RNTI_extension tmpext = new IeG_RNTI_extension();
                tmpext.Decode(frame, cursor, context);
                this.ext = tmpext;
            }
        }
    }
}
