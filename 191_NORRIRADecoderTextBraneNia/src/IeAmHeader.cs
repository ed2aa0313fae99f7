using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAmHeader
    {
        /// <summary>
        /// This function formats an <see cref="IeAmHeader"/> message into the formatData format were used for the textual decoding
        /// </summary>
        /// <param name="ie">The <see cref="IeAmHeader"/> instance</param>
        /// <param name="formatData">The formatData writer instance used to output the formatted text</param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeAmHeader ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalCONTAINSCORRECTDATA != null)
            {
                formatData.AddField(gnga8s.qfuvok("Ñôôòëèé", 58319), ie.OptionalCONTAINSCORRECTDATA.RbId);
                if (ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA != null)
                    if (ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header != null)
                    {
                        string name = string.Empty;
                        formatData.BeginArray("Header", name);
                        for (int i = 0; i < ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header.Count; i++)
                        {
                            formatData.BeginArrayItem(name);
                            string _D_C;
                            if (ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].D_C == 0)
                            {
                                _D_C = gnga8s.qfuvok("", 20494);
                            }
                            else
                                _D_C = gnga8s.qfuvok("", 53708);
                            formatData.AddField(gnga8s.qfuvok("", 52388), _D_C);
                            if (ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalDATA != null)
                            {
                                formatData.AddField(gnga8s.qfuvok("", 50028), ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalDATA.SequenceNumber);
                                string _P;
                                if (ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalDATA.P == 0)
                                {
                                    _P = gnga8s.qfuvok("Åâ÷âãå¶äóæùäâ¶øùâ¶äóçãóåâóò", 150);
                                }
                                else
                                    _P = gnga8s.qfuvok("", 23677);
                                formatData.AddField(gnga8s.qfuvok("", 50687), _P);
                                string _HE;
                                if (ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalDATA.HE == 0)
                                {
                                    _HE = gnga8s.qfuvok("", 44291);
                                }
                                else if (ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalDATA.HE == 1)
                                {
                                    _HE = gnga8s.qfuvok("", 33221);
                                }
                                else
                                    _HE = gnga8s.qfuvok("", 31650);
                                formatData.AddField(gnga8s.qfuvok("", 11248), _HE);
                            }
                            if (ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalCONTROL != null)
                            {
                                formatData.AddField(gnga8s.qfuvok("", 39016), string.Format(gnga8s.qfuvok("", 33946), ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalCONTROL.PduType, Tables.PduTypeTypeTable.Lookup(ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalCONTROL.PduType)));
                                if (ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalCONTROL.OptionalSTATUS != null)
                                {
                                    formatData.AddField(gnga8s.qfuvok("", 64648), string.Format(gnga8s.qfuvok("", 33946), ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalCONTROL.OptionalSTATUS.SUFI1Type, Tables.SUFI1TypeTypeTable.Lookup(ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalCONTROL.OptionalSTATUS.SUFI1Type)));
                                    formatData.AddField(gnga8s.qfuvok("", 24691), ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalCONTROL.OptionalSTATUS.Data);
                                }
                                if (ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalCONTROL.OptionalRESET != null)
                                {
                                    formatData.AddField(gnga8s.qfuvok("", 44881), ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalCONTROL.OptionalRESET.RSN);
                                    formatData.AddField(gnga8s.qfuvok("", 3698), ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalCONTROL.OptionalRESET.R1);
                                }
                                if (ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalCONTROL.OptionalRESETACK != null)
                                {
                                    formatData.AddField(gnga8s.qfuvok("", 44881), ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalCONTROL.OptionalRESETACK.RSN);
                                    formatData.AddField(gnga8s.qfuvok("", 3698), ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalCONTROL.OptionalRESETACK.R1);
                                }
                                if (ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalCONTROL.OptionalRESERVED != null)
                                {
                                    formatData.AddField(gnga8s.qfuvok("", 8302), ie.OptionalCONTAINSCORRECTDATA.OptionalCONTAINSDATA.Header[i].OptionalCONTROL.OptionalRESERVED.reserved);
                                }
                            }
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
            }
        }

        /// <summary>
        /// The "Value" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IeAmHeader"/> instance</param>
        /// <returns>The format value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeAmHeader ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// The "Name" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IeAmHeader"/> instance</param>
        /// <returns>The format name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeAmHeader ie)
        {
            return gnga8s.qfuvok("", 6637);
        }
    }
}
