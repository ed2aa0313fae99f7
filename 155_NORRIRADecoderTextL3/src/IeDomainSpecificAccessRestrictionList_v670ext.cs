namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// L3 message extensions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDomainSpecificAccessRestrictionList_v670ext
    {
        /// <summary>
        /// Adds IeDomainSpecificAccessRestrictionList_v670ext fields to the given <em>formatData</em>.
        /// </summary>
        /// <param name="ie">Domain Specific Access Restriction (DSAC) parameter.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.4.21.</param>
        /// <param name="formatData">FormatData to format.</param>
        /// <param name="context">The TextDecoderContext that contains contextual data of text decoder.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDomainSpecificAccessRestrictionList_v670ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaldomainSpecificAccessRestrictionParametersForOperator1 != null)
            {
				formatData.BeginIE("domainSpecificAccessRestrictionParametersForOperator1", IeDomainSpecificAccessRestrictionParam_v670ext.GetValueText(ie.OptionaldomainSpecificAccessRestrictionParametersForOperator1));
					IeDomainSpecificAccessRestrictionParam_v670ext.FormatIE(ie.OptionaldomainSpecificAccessRestrictionParametersForOperator1, formatData, context);
				formatData.EndIE();
			}
            if (ie.OptionaldomainSpecificAccessRestrictionParametersForOperator2 != null)
            {
				formatData.BeginIE("domainSpecificAccessRestrictionParametersForOperator2", IeDomainSpecificAccessRestrictionParam_v670ext.GetValueText(ie.OptionaldomainSpecificAccessRestrictionParametersForOperator2));
					IeDomainSpecificAccessRestrictionParam_v670ext.FormatIE(ie.OptionaldomainSpecificAccessRestrictionParametersForOperator2, formatData, context);
				formatData.EndIE();
			}
            if (ie.OptionaldomainSpecificAccessRestrictionParametersForOperator3 != null)
            {
				formatData.BeginIE("domainSpecificAccessRestrictionParametersForOperator3", IeDomainSpecificAccessRestrictionParam_v670ext.GetValueText(ie.OptionaldomainSpecificAccessRestrictionParametersForOperator3));
					IeDomainSpecificAccessRestrictionParam_v670ext.FormatIE(ie.OptionaldomainSpecificAccessRestrictionParametersForOperator3, formatData, context);
				formatData.EndIE();
			}
            if (ie.OptionaldomainSpecificAccessRestrictionParametersForOperator4 != null)
            {
				formatData.BeginIE("domainSpecificAccessRestrictionParametersForOperator4", IeDomainSpecificAccessRestrictionParam_v670ext.GetValueText(ie.OptionaldomainSpecificAccessRestrictionParametersForOperator4));
					IeDomainSpecificAccessRestrictionParam_v670ext.FormatIE(ie.OptionaldomainSpecificAccessRestrictionParametersForOperator4, formatData, context);
				formatData.EndIE();
			}
            if (ie.OptionaldomainSpecificAccessRestrictionParametersForOperator5 != null)
            {
				formatData.BeginIE("domainSpecificAccessRestrictionParametersForOperator5", IeDomainSpecificAccessRestrictionParam_v670ext.GetValueText(ie.OptionaldomainSpecificAccessRestrictionParametersForOperator5));
					IeDomainSpecificAccessRestrictionParam_v670ext.FormatIE(ie.OptionaldomainSpecificAccessRestrictionParametersForOperator5, formatData, context);
				formatData.EndIE();
			}
        }

        /// <summary>
        /// Gets string representation of decoded ValueText.
        /// </summary>
        /// <param name="ie">Domain Specific Access Restriction (DSAC) parameter.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.4.21.</param>
        /// <returns>Decoded ValueText.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDomainSpecificAccessRestrictionList_v670ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets decoded IeDomainSpecificAccessRestrictionList_v670ext name.
        /// </summary>
        /// <param name="ie">Domain Specific Access Restriction (DSAC) parameter.
        /// Reference: 3GPP TS 25.331 version 11.6.0 Release 11, 10.3.4.21.</param>
        /// <returns>Decoded IeDomainSpecificAccessRestrictionList_v670ext name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDomainSpecificAccessRestrictionList_v670ext ie)
        {
            return "DomainSpecificAccessRestrictionList_v670ext";
        }
    }
}
