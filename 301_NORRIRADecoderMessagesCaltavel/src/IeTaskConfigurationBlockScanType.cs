using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Caltavel
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeTaskConfigurationBlockScanType
    {
        private IeTaskConfigurationBlockRssiOnly dk;

        private IeTaskConfigurationBlockGsmBsicRssi dl;

        private IeTaskConfigurationBlockWcdmaScScan dm;

        private IeTaskConfigurationBlockCdmaPnScan dn;

        private IeTaskConfigurationBlockEvdoPnScan dp;

        private IeTaskConfigurationBlockLteCellIdScan dq;

        private IeTaskConfigurationBlockSpectrumScan dr;

        public IeTaskConfigurationBlockRssiOnly OptionalTaskConfigurationBlockRssiOnly
        {
            get
            {
                return dk;
            }

            internal set
            {
                dk = value;
            }
        }

        public IeTaskConfigurationBlockGsmBsicRssi OptionalTaskConfigurationBlockGsmBsicRssi
        {
            get
            {
                return dl;
            }

            internal set
            {
                dl = value;
            }
        }

        public IeTaskConfigurationBlockWcdmaScScan OptionalTaskConfigurationBlockWcdmaScScan
        {
            get
            {
                return dm;
            }

            internal set
            {
                dm = value;
            }
        }

        public IeTaskConfigurationBlockCdmaPnScan OptionalTaskConfigurationBlockCdmaPnScan
        {
            get
            {
                return dn;
            }

            internal set
            {
                dn = value;
            }
        }

        public IeTaskConfigurationBlockEvdoPnScan OptionalTaskConfigurationBlockEvdoPnScan
        {
            get
            {
                return dp;
            }

            internal set
            {
                dp = value;
            }
        }

        public IeTaskConfigurationBlockLteCellIdScan OptionalTaskConfigurationBlockLteCellIdScan
        {
            get
            {
                return dq;
            }

            internal set
            {
                dq = value;
            }
        }

        public IeTaskConfigurationBlockSpectrumScan OptionalTaskConfigurationBlockSpectrumScan
        {
            get
            {
                return dr;
            }

            internal set
            {
                dr = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, CaltavelScanType ConfigScanType)
        {
            if ((ConfigScanType == CaltavelScanType.RssiOnly))
            {
                IeTaskConfigurationBlockRssiOnly ieTaskConfigurationBlockRssiOnly = new IeTaskConfigurationBlockRssiOnly();
                ieTaskConfigurationBlockRssiOnly.Decode(frame, cursor, context);
                OptionalTaskConfigurationBlockRssiOnly = ieTaskConfigurationBlockRssiOnly;
            }
            else
            {
                if ((ConfigScanType == CaltavelScanType.BsicRssi))
                {
                    IeTaskConfigurationBlockGsmBsicRssi ieTaskConfigurationBlockGsmBsicRssi = new IeTaskConfigurationBlockGsmBsicRssi();
                    ieTaskConfigurationBlockGsmBsicRssi.Decode(frame, cursor, context);
                    OptionalTaskConfigurationBlockGsmBsicRssi = ieTaskConfigurationBlockGsmBsicRssi;
                }
                else
                {
                    if ((ConfigScanType == CaltavelScanType.WcdmaScScan))
                    {
                        IeTaskConfigurationBlockWcdmaScScan ieTaskConfigurationBlockWcdmaScScan = new IeTaskConfigurationBlockWcdmaScScan();
                        ieTaskConfigurationBlockWcdmaScScan.Decode(frame, cursor, context);
                        OptionalTaskConfigurationBlockWcdmaScScan = ieTaskConfigurationBlockWcdmaScScan;
                    }
                    else
                    {
                        if ((ConfigScanType == CaltavelScanType.CdmaPnScan))
                        {
                            IeTaskConfigurationBlockCdmaPnScan ieTaskConfigurationBlockCdmaPnScan = new IeTaskConfigurationBlockCdmaPnScan();
                            ieTaskConfigurationBlockCdmaPnScan.Decode(frame, cursor, context);
                            OptionalTaskConfigurationBlockCdmaPnScan = ieTaskConfigurationBlockCdmaPnScan;
                        }
                        else
                        {
                            if ((ConfigScanType == CaltavelScanType.EvdoPnScan))
                            {
                                IeTaskConfigurationBlockEvdoPnScan ieTaskConfigurationBlockEvdoPnScan = new IeTaskConfigurationBlockEvdoPnScan();
                                ieTaskConfigurationBlockEvdoPnScan.Decode(frame, cursor, context);
                                OptionalTaskConfigurationBlockEvdoPnScan = ieTaskConfigurationBlockEvdoPnScan;
                            }
                            else
                            {
                                if ((ConfigScanType == CaltavelScanType.LteCellIdScan))
                                {
                                    IeTaskConfigurationBlockLteCellIdScan ieTaskConfigurationBlockLteCellIdScan = new IeTaskConfigurationBlockLteCellIdScan();
                                    ieTaskConfigurationBlockLteCellIdScan.Decode(frame, cursor, context);
                                    OptionalTaskConfigurationBlockLteCellIdScan = ieTaskConfigurationBlockLteCellIdScan;
                                }
                                else
                                {
                                    if ((ConfigScanType == CaltavelScanType.SpectrumScan))
                                    {
                                        IeTaskConfigurationBlockSpectrumScan ieTaskConfigurationBlockSpectrumScan = new IeTaskConfigurationBlockSpectrumScan();
                                        ieTaskConfigurationBlockSpectrumScan.Decode(frame, cursor, context);
                                        OptionalTaskConfigurationBlockSpectrumScan = ieTaskConfigurationBlockSpectrumScan;
                                    }
                                    else
                                    {
                                        if ((ConfigScanType == CaltavelScanType.WcdmaMarketScan))
                                        {
                                            cursor.Move(32);
                                            cursor.Move(16);
                                            cursor.Move(16);
                                            cursor.Move(16);
                                            cursor.Move(32);
                                            cursor.Move(32);
                                            cursor.Move(16);
                                            cursor.Move(16);
                                            cursor.Move(8);
                                            cursor.Move(8);
                                            cursor.Move(16);
                                            cursor.Move(16);
                                            cursor.Move(16);
                                            cursor.Move(32);
                                            cursor.Move(12);
                                        }
                                        else
                                        {
                                            cursor.Move(32);
                                            cursor.Move(16);
                                            cursor.Move(16);
                                            cursor.Move(16);
                                            cursor.Move(32);
                                            cursor.Move(32);
                                            cursor.Move(16);
                                            cursor.Move(16);
                                            cursor.Move(8);
                                            cursor.Move(8);
                                            cursor.Move(16);
                                            cursor.Move(16);
                                            cursor.Move(16);
                                            cursor.Move(32);
                                            cursor.Move(12);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
