using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3.BitMaskTables;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;




namespace NORRIRA.Decoder.Text.BraneNia
{

    /// <summary>
    /// IE RRC Capability,SE Description: IE RRC Capability
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCCapability
    {

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeRRCCapability ie, FormatData formatData, TextDecoderContext context)
        {

            // IE RRC Capability
            formatData.AddField( "HSDPA Supported", string.Format("{0}", TvpBooleanTable.Lookup(ie.HSDPASupported)) );
            formatData.AddField( "HS-DSCH Category", string.Format("{0}", ie.HSDSCHCategory) );
            formatData.AddField( "HSUPA Supported", string.Format("{0}", TvpBooleanTable.Lookup(ie.HSUPASupported)) );
            formatData.AddField( "E-DCH Category", string.Format("{0}", ie.EDCHCategory) );
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeRRCCapability ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeRRCCapability ie)
        {
            return "RRC Capability";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_TvpMeasurementReportFormat5
    {

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat5 ie, FormatData formatData, TextDecoderContext context)
        {

            // IE RLC_TvpMeasurementReportFormat5
            formatData.AddField( "UARFCN", ie.UARFCN );
            string strrssi = string.Empty;
            if (ie.Rssi != -128)
            {
                strrssi = string.Format("{0}", ie.Rssi) ;
            }
            else
            {
                strrssi = "Invalid";
            }
            formatData.AddField( "Rssi", strrssi );
            {
                string strArrayItem = string.Empty;
                if( ie.Neighbors != null )
                {
                    formatData.BeginArray( "Neighbors", string.Empty );
                    foreach( global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat5.NeighborsElement child in ie.Neighbors )
                    {
                        formatData.BeginArrayItem( strArrayItem );
                        formatData.BeginIE( IeTvpCellType.GetName( child.cellType ), IeTvpCellType.GetValueText( child.cellType ) );
                        IeTvpCellType.FormatIE( child.cellType, formatData, context );
                        formatData.EndIE();
                        formatData.AddField( "Scrambling Code", child.ScramblingCode );
                        formatData.BeginIE( IeRscpValue8Bit.GetName( child.Rscp ), IeRscpValue8Bit.GetValueText( child.Rscp ) );
                        IeRscpValue8Bit.FormatIE( child.Rscp, formatData, context );
                        formatData.EndIE();
                        formatData.BeginIE( IeEcNoValue8Bit.GetName( child.EcNo ), IeEcNoValue8Bit.GetValueText( child.EcNo ) );
                        IeEcNoValue8Bit.FormatIE( child.EcNo, formatData, context );
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat5 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat5 ie)
        {
            return "RLC_Tvp Measurement Report Uma";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_TvpMeasurementReportFormat4
    {

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat4 ie, FormatData formatData, TextDecoderContext context)
        {

            // IE RLC_TvpMeasurementReportFormat4
            formatData.BeginIE( IeTvpCellType.GetName( ie.CellType ), IeTvpCellType.GetValueText( ie.CellType ) );
            IeTvpCellType.FormatIE( ie.CellType, formatData, context );
            formatData.EndIE();
            formatData.AddField( "PrimaryScramblingCode", ie.PrimaryScramblingCode );
            string valcpichrscp = string.Empty;
            if (ie.CpichRscp == -128)
            {
                valcpichrscp = "Invalid";
            }
            else
            {
                valcpichrscp = string.Format("{0}", ie.CpichRscp);
            }
            formatData.AddField("CpichRscp", valcpichrscp);

            formatData.BeginIE( IeEcNoValue8Bit.GetName( ie.CpichEcNo ), IeEcNoValue8Bit.GetValueText( ie.CpichEcNo ) );
            IeEcNoValue8Bit.FormatIE( ie.CpichEcNo, formatData, context );
            formatData.EndIE();

            string valpathloss = string.Empty;
            if (ie.PathLoss != 255)
            {
                valpathloss = string.Format("{0}", ie.PathLoss);
            }
            else
            {
                valpathloss = "Invalid";
            }
            formatData.AddField("PathLoss", valpathloss);
            // End of IE RLC_TvpMeasurementReportFormat4
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat4 ie)
        {
            return "TVP WCDMA Neighbor Report Format 4";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyChannelHsEdpdchUl
    {

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsEdpdchUl ie, FormatData formatData, TextDecoderContext context)
        {

            // IE Phy Channel HS-E-DPDCH UL
            formatData.AddField( "Current Table Index", ie.TableIndex );
            string valedchminset = string.Empty;
            if (ie.EdchMinimumSetEtfci <= 8)
            {
                valedchminset = string.Format("{0}", ie.EdchMinimumSetEtfci);
            }
            else
            {
                valedchminset = "n/a";
            }
            formatData.AddField("Minimum EDCH Set ETFCI", valedchminset);
            formatData.AddField("Maximum Channelisation Codes (SG11) For 2msTTI", string.Format("{0} - {1}", ie.MaximumChannelisationCodes, MaximumChannelisationCodesTable.Lookup(ie.MaximumChannelisationCodes)));
            formatData.AddField("Puncturing Limit Non Max", string.Format("{0} - {1}", ie.PuncturingLimitNonMax, TVPPunctLimitNonMaxTypeTable.Lookup(ie.PuncturingLimitNonMax)));
            formatData.AddField("SchedulingInformationPowerOffset", ie.SchedulingInformationPowerOffset );
            // End of IE Phy Channel HS-E-DPDCH UL
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsEdpdchUl ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsEdpdchUl ie)
        {
            return "Physical Channel HS-EDPDCH Uplink";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_TvpMeasurementReportFormat3
    {

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat3 ie, FormatData formatData, TextDecoderContext context)
        {

            // IE RLC_TvpMeasurementReportFormat3
            formatData.BeginIE( IeARFCN_16Bit.GetName( ie.GsmArfcn ), IeARFCN_16Bit.GetValueText( ie.GsmArfcn ) );
            IeARFCN_16Bit.FormatIE( ie.GsmArfcn, formatData, context );
            formatData.EndIE();
            formatData.BeginIE( IeBsic_8Bit.GetName( ie.GsmBsic ), IeBsic_8Bit.GetValueText( ie.GsmBsic ) );
            IeBsic_8Bit.FormatIE( ie.GsmBsic, formatData, context );
            formatData.EndIE();

            formatData.BeginIE( IeTvpWcdmaSignalStrength.GetName( ie.GsmSignalStrength ), IeTvpWcdmaSignalStrength.GetValueText( ie.GsmSignalStrength ) );
            IeTvpWcdmaSignalStrength.FormatIE( ie.GsmSignalStrength, formatData, context );
            formatData.EndIE();

            string valquantity = string.Empty;
            string valhvalue = string.Empty;

            if (ie.OptionalR13_1 != null)
            {
                valquantity = string.Empty;
                if (ie.OptionalR13_1.Rank != 32767)
                {
                    valquantity = string.Format("{0}", ie.OptionalR13_1.Rank);
                }
                else
                {
                    valquantity = "Invalid";
                }
                formatData.AddField("Rank", valquantity);
                if (ie.OptionalR13_1.OptionalH_VALUE != null)
                {
                    valhvalue = string.Empty;
                    if (ie.OptionalR13_1.OptionalH_VALUE.H_Value != -128)
                    {
                        valhvalue = string.Format("{0}", ie.OptionalR13_1.OptionalH_VALUE.H_Value);
                    }
                    else
                    {
                        valhvalue = "Invalid";
                    }
                    formatData.AddField("H_VALUE", valhvalue);
                }
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat3 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat3 ie)
        {
            return "TVP GSM Neighbor Report";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_TvpMeasurementReportFormat2
    {

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat2 ie, FormatData formatData, TextDecoderContext context)
        {

            // IE RLC_TvpMeasurementReportFormat2
            formatData.BeginIE( IeTvpCellType.GetName( ie.CellType ), IeTvpCellType.GetValueText( ie.CellType ) );
            IeTvpCellType.FormatIE( ie.CellType, formatData, context );
            formatData.EndIE();
            formatData.AddField("PrimaryScramblingCode", ie.PrimaryScramblingCode );
            formatData.AddField( "UARFCN DL", ie.UarfcnDl );
            string valcpichrscp2 = string.Empty;
            string valecno2 = string.Empty;
            string hvalue=string.Empty;
            string rank = string.Empty;
            string valsquel = string.Empty;
            string valsrxlev = string.Empty;
            string valpathloss = string.Empty;
            
            if (ie.CpichRscp != -128)
            {
                valcpichrscp2 = string.Format("{0}", ie.CpichRscp);
            }
            else
            {
                valcpichrscp2 = "Invalid";
            }
            formatData.AddField("CpichRscp", valcpichrscp2);

            if (ie.CpichEcNo == -128)
            {
                valecno2 = "Invalid";
            }
            else if (ie.CpichEcNo <= -25 || ie.CpichEcNo > 0)
            {
                if ((ie.CpichEcNo > 0) && (ie.CpichEcNo <= 50))
                {
                    valecno2 = string.Format("{0}", -25 + ie.CpichEcNo * 0.5);
                }
                else
                {
                    valecno2 = "255";
                }
            }
            else
            {
                valecno2 = string.Format("{0}", ie.CpichEcNo);
            }
            formatData.AddField("CpichEcNo", valecno2);

            if (ie.PathLoss != 255 && ie.PathLoss != 158)
            {
                valpathloss = string.Format("{0}", ie.PathLoss);
            }
            else
            {
                valpathloss = "Invalid";
            }
            formatData.AddField("PathLoss", valpathloss);

            if (ie.OptionalR13_1 != null)
            {
                valsquel = string.Empty;
                if (ie.OptionalR13_1.Squal != -128)
                {
                    valsquel = string.Format("{0}", ie.OptionalR13_1.Squal);
                }
                else
                {
                    valsquel = "Invalid";
                }
                formatData.AddField("Squal", valsquel);
                valsrxlev = string.Empty;
                if (ie.OptionalR13_1.Srxlev != -32768)
                {
                    valsrxlev = string.Format("{0}", ie.OptionalR13_1.Srxlev);
                }
                else
                {
                    valsrxlev = "Invalid";
                }
                formatData.AddField("Srxlev", valsrxlev);

                formatData.AddField("MeasQuantity", string.Format("{0} - {1}", ie.OptionalR13_1.MeasQuantity, MeasQuantityTypeTable.Lookup(ie.OptionalR13_1.MeasQuantity)));
                rank = string.Empty;
                rank = string.Format("{0}", ie.OptionalR13_1.Rank_RSCP);
                formatData.AddField("Rank_RSCP", rank);
                string rankecno = string.Empty;
                rankecno = string.Format("{0} ({1})", ie.OptionalR13_1.Rank_EcN0 , ie.OptionalR13_1.Rank_EcN0/2);
                formatData.AddField("Rank_EcN0", rankecno);
                
                hvalue = string.Empty;
                if (ie.OptionalR13_1.OptionalH_VALUE != null)
                {

                    if (ie.OptionalR13_1.OptionalH_VALUE.H_Value != -128)
                    {
                        hvalue = string.Format("{0}", ie.OptionalR13_1.OptionalH_VALUE.H_Value);
                    }
                    else
                    {
                        hvalue = "Invalid";
                    }
                    formatData.AddField("H_VALUE", hvalue);
                }


                if (ie.OptionalR13_1.OptionalUL_INTERFERENCE != null)
                {
                    formatData.AddField("ulInterference", ie.OptionalR13_1.OptionalUL_INTERFERENCE.ulInterference);
                }
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat2 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat2 ie)
        {
            return "RLC_TvpMeasurementReportFormat2";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlSchedulingInformaion
    {

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeUlSchedulingInformaion ie, FormatData formatData, TextDecoderContext context)
        {

            // IE UL Scheduling Informaion
            {
                string strArrayItem = string.Empty;
                if( ie.UlSchedulingArray != null )
                {
                    formatData.BeginArray( "UL Scheduling Array", string.Empty );
                    foreach( global::NORRIRA.Decoder.Messages.BraneNia.IeUlSchedulingInformaionArrayItem child in ie.UlSchedulingArray )
                    {
                        formatData.BeginArrayItem( strArrayItem );
                        formatData.BeginIE( IeUlSchedulingInformaionArrayItem.GetName( child ), IeUlSchedulingInformaionArrayItem.GetValueText( child ) );
                        IeUlSchedulingInformaionArrayItem.FormatIE( child, formatData, context );
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeUlSchedulingInformaion ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeUlSchedulingInformaion ie)
        {
            return "UL Scheduling Informaions";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_TvpMeasurementReportFormat1
    {

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat1 ie, FormatData formatData, TextDecoderContext context)
        {

            // IE RLC_TvpMeasurementReportFormat1
            formatData.AddField( "UARFCN DL", ie.UarfcnDl );
            string valutrarssi = string.Empty;
            if (ie.UtraCarrierRssi != -128)
            {
                valutrarssi = string.Format("{0}", ie.UtraCarrierRssi);
            }
            else
            {
                valutrarssi = "Invalid";
            }
            formatData.AddField("UtraCarrierRssi", valutrarssi);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat1 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeRLC_TvpMeasurementReportFormat1 ie)
        {
            return "TVP Measurement Report For Oda Info";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEagchInfo
    {

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeEagchInfo ie, FormatData formatData, TextDecoderContext context)
        {

            // IE E-AGCH Info
            formatData.AddField( "EAGCH Channelisation Code", ie.EagchChannelisationCode );
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeEagchInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeEagchInfo ie)
        {
            return "E-AGCH Info";
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAmCtrlPdu
    {

        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeAmCtrlPdu ie, FormatData formatData, TextDecoderContext context)
        {

            // IE Am Ctrl Pdu
            formatData.AddField( "Length", ie.IeiLength );
            formatData.AddField( "Rb Id", ie.RbId );
            if (ie.OptionalCONTAINSDATA != null)
            {
                string item = string.Empty;
                if (ie.OptionalCONTAINSDATA.RlcControlPDU != null)
                {
                    formatData.BeginArray("RLC Control PDU", string.Empty);
                    foreach (byte child in ie.OptionalCONTAINSDATA.RlcControlPDU)
                    {
                        item = string.Format("{0}", child);
                        formatData.BeginArrayItem(item);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeAmCtrlPdu ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeAmCtrlPdu ie)
        {
            return "AM Ctrl PDU";
        }
    }
}
