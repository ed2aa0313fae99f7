namespace NORRIRA.Decoder.Text.Internal
{
    /// <summary>
    /// Text formatting for: IeCdmaFollowUeAnalyzeParametersCommonIe
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaFollowUeAnalyzeParametersCommonIe
    {
        /// <summary>
        /// Format the information element as text
        /// </summary>
        /// <param name="ie">Information element instance</param>
        /// <param name="formatData">FormatData object for formatted text and field values</param>
        /// <param name="context">TextDecoderContext object for decoding options</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeCdmaFollowUeAnalyzeParametersCommonIe ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Content", string.Format("{0}:{1}",ie.Content, NORRIRA.Decoder.Text.Internal.Tables.ContentTblTable.Lookup(ie.Content)));
            if (ie.OptionalT_Add != null)
            {
                formatData.AddField("T_Add", string.Format("{0}",ie.OptionalT_Add.TAdd));
            }
            if (ie.OptionalT_Drop != null)
            {
                formatData.AddField("T_Drop", string.Format("{0}",ie.OptionalT_Drop.TDrop));
            }
            if (ie.OptionalActiveSet != null)
            {
                System.Text.StringBuilder activeSetMember = new System.Text.StringBuilder();
                if (ie.OptionalActiveSet.OptionalActiveSetMembers != null)
                {
                    foreach (ushort Item in ie.OptionalActiveSet.OptionalActiveSetMembers)
                    {
                        ushort value = Item;
                        activeSetMember.Append(string.Format("[{0}] ", value));
                    }
                }
                string optionalActiveSetMembersValue = activeSetMember.ToString();

                if (ie.OptionalActiveSet.OptionalActiveSetMembers != null)
                {
                    formatData.BeginArray("Active Set Members", optionalActiveSetMembersValue);
                    formatData.EndArray();
                }
            }
            if (ie.OptionalCandidateSet != null)
            {
                System.Text.StringBuilder candidateSetMember = new System.Text.StringBuilder();
                if (ie.OptionalCandidateSet.OptionalCandidateSetMembers != null)
                {
                    foreach (ushort Item in ie.OptionalCandidateSet.OptionalCandidateSetMembers)
                    {
                        ushort value = Item;
                        candidateSetMember.Append(string.Format("[{0}] ", value));
                    }
                }
                string optionalCandidateSetMembersValue = candidateSetMember.ToString();

                if (ie.OptionalCandidateSet.OptionalCandidateSetMembers != null)
                {
                    formatData.BeginArray("Candidate Set Members", optionalCandidateSetMembersValue);
                    formatData.EndArray();
                }
            }
            if (ie.OptionalNeighborSet != null)
            {
                System.Text.StringBuilder neighborSetMember = new System.Text.StringBuilder();
                if (ie.OptionalNeighborSet.OptionalNeighborSetMembers != null)
                {
                    foreach (ushort Item in ie.OptionalNeighborSet.OptionalNeighborSetMembers)
                    {
                        ushort value = Item;
                        neighborSetMember.Append(string.Format("[{0}] ", value));
                    }
                }
                string optionalNeighborSetMembersValue = neighborSetMember.ToString();

                if (ie.OptionalNeighborSet.OptionalNeighborSetMembers != null)
                {
                    formatData.BeginArray("Neighbor Set Members", optionalNeighborSetMembersValue);
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeCdmaFollowUeAnalyzeParametersCommonIe ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeCdmaFollowUeAnalyzeParametersCommonIe ie)
        {
            return DisplayStrings.IE_NAME;
        }
    }
}
