/*
 * Translates service kinds from two sources into the refinement DataServiceType, using two static
 * read-only lookup tables, so a value without an entry comes back as DataServiceType.Invalid
 * instead of throwing. Decoder service types are looked up directly. Business service identities
 * are looked up the same way, except WapGet, whose result depends on the WAP.ConnectionMode
 * setting in the accompanying service information. The tables are filled once and only read
 * afterwards, so the two Convert overloads need no call order and keep no state between calls.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using Decoder_Enum = NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Refinement.Data.Utility
{
    /// <summary>
    /// Utility class for DataService type conversion
    /// </summary>
    static class DataServiceTypeConverter
    {
        /// <summary>
        /// Service type translation table.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<Decoder_Enum.ServiceType, DataServiceType> ServiceTypeTable
            = new System.Collections.Generic.Dictionary<Decoder_Enum.ServiceType, DataServiceType>
            {
                { Decoder_Enum.ServiceType.FTP,       DataServiceType.FTP },
                { Decoder_Enum.ServiceType.FTP_ABORT, DataServiceType.FTP },
                { Decoder_Enum.ServiceType.HTTP,      DataServiceType.HTTP },
                { Decoder_Enum.ServiceType.WAP_CONNECTIONLESS, DataServiceType.WapConnectionLess },
                { Decoder_Enum.ServiceType.MMS,       DataServiceType.MMS },    
                { Decoder_Enum.ServiceType.ICMP,      DataServiceType.ICMP },    
                { Decoder_Enum.ServiceType.TCP,       DataServiceType.TCP },    
                { Decoder_Enum.ServiceType.UDP,       DataServiceType.UDP },    
                { Decoder_Enum.ServiceType.WAPS,      DataServiceType.WapSecured },    
                { Decoder_Enum.ServiceType.WAP,       DataServiceType.WapConnection },    
                { Decoder_Enum.ServiceType.HTTPS,     DataServiceType.HTTPS },    
                { Decoder_Enum.ServiceType.PPP,       DataServiceType.PPP }   
            };

        /// <summary>
        /// Service identity translation table
        /// </summary>
        private static readonly Dictionary<ServiceIdentity, DataServiceType> ServiceIdentityTable
            = new Dictionary<ServiceIdentity, DataServiceType>
            {
                { ServiceIdentity.FtpDownload,  DataServiceType.FTP },
                { ServiceIdentity.FtpUpload,  DataServiceType.FTP },
                { ServiceIdentity.Http, DataServiceType.HTTP },
                { ServiceIdentity.MmsSend,  DataServiceType.MMS },
                { ServiceIdentity.Ping, DataServiceType.ICMP },
                { ServiceIdentity.Https, DataServiceType.HTTPS },
                { ServiceIdentity.Dial, DataServiceType.PPP }
            };

        /// <summary>
        /// Convert Service type from Data decoder to Refinement Information Element value
        /// </summary>
        /// <param name="serviceType">Service type</param>
        /// <returns>Refinement BusinessType data service type</returns>
        internal static DataServiceType Convert(Decoder_Enum.ServiceType serviceType)
        {
            DataServiceType dataServiceType;

            // TryGetValue avoids a KeyNotFoundException for decoder types missing from the table.
            // FTP and FTP_ABORT both resolve to FTP, so an aborted transfer is not told apart
            // here.
            if (ServiceTypeTable.TryGetValue(serviceType, out dataServiceType)) {
                return dataServiceType;
            }

            // Any decoder type not listed above ends here as Invalid.
            return DataServiceType.Invalid;
        }

        /// <summary>
        /// Converts Business Service Identity to Refinement Information Element 
        /// value
        /// </summary>
        /// <param name="serviceIdentity">Business Service Identity value</param>
        /// <param name="si">Business Service Information object</param>
        /// <returns>Refinement DataServiceType value</returns>
        internal static DataServiceType Convert(
            ServiceIdentity serviceIdentity, ServiceInformation si)
        {
            DataServiceType result;

            // WapGet has no table entry because one identity covers three WAP service types, and
            // the connection mode setting decides which one applies.
            if (serviceIdentity == ServiceIdentity.WapGet)
            {
                try
                {
                    // The setting comes back as an object and is unboxed to WapConnectionMode. A
                    // null setting, or a null si, raises NullReferenceException, which the catch
                    // below handles.
                    switch ((NORRIRA.Services.WapConnectionMode)si.GetSetting("WAP.ConnectionMode"))
                    {
                        case WapConnectionMode.ConnectionLess:
                            return DataServiceType.WapConnectionLess;
                        case WapConnectionMode.Connection:
                            return DataServiceType.WapConnection;
                        case WapConnectionMode.Secured:
                            return DataServiceType.WapSecured;
                        // Connection modes other than the three listed give Invalid.
                        default:
                            return DataServiceType.Invalid;
                    }
                }
                catch (NullReferenceException)
                {
                    // A missing service information object or a missing connection mode setting is
                    // reported as an unknown service rather than failing the caller.
                    return DataServiceType.Invalid;
                }
            }

            // FtpDownload and FtpUpload both yield FTP, so the transfer direction is not kept in
            // the result.
            if (ServiceIdentityTable.TryGetValue(serviceIdentity, out result))
            {
                return result;
            }

            // Identities outside the table, other than WapGet, end here as Invalid.
            return DataServiceType.Invalid;
        }
    }
}
