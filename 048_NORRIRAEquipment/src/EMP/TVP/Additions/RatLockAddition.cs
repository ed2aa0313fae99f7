/*
 * Reports and sets the radio access technology lock of a TVP-connected device using
 * CasSystemCapability common-control messages. Capabilities asks the device once for its hardware
 * capabilities and caches the result. When no answer comes, it falls back to the attached
 * product's GSM and WCDMA band lists. CurrentLock sends a fresh Get query on every read, and Lock
 * sends a Set message carrying either one technology or the all-default setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Domain.Addition;

using NORRIRA.Business;

using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;

using NORRIRA.Equipment.EMP.TVP.CommonControl;

namespace NORRIRA.Equipment.EMP.TVP.Additions
{
    [Serializable]
    public class RatLockAddition : TvpAdditionBase, 
                                   IRatLock
    {
        #region Fields
      
        /// <summary>
        /// Filled by the first Capabilities read that finds at least one technology, and never
        /// cleared afterwards.
        /// </summary>
        private List<TechnologyDescriptor> m_capabilities;

        #endregion


        internal RatLockAddition(TVPChannel channel, Synchronizer synchronizer)
            : base(channel, synchronizer)
        {
            m_capabilities = new List<TechnologyDescriptor>();         
        }

        #region IRatLock Members

        public IEnumerable<TechnologyDescriptor> Capabilities
        {
            get 
            {
                 Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "RatLockAddition.Capabilities >> {0}", TvpChannel.PortName);

                 // The cache is only built while it is empty, so a read that finds nothing queries
                 // the device again on the next read.
                 if (m_capabilities.Count == 0)
                 {
                     CasSystemCapability capabilities = null;

                     if (TvpChannel.IsOkToSendData)
                     {
                         var response = TvpChannel.GetCommonControlFromUE(new CasSystemCapability(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType.Get));
                         if (response != null)
                         {
                             // The raw response is wrapped in a new CasSystemCapability so its
                             // Hardware field can be read.
                             capabilities = new CasSystemCapability(response);
                         }
                     }

                     if (capabilities != null)
                     {
                         // Used whenever the device answered. The product band lists below are
                         // then not consulted.
                         m_capabilities.AddRange(TechnologyConverter.ToTechnologyDescriptors(capabilities.Hardware, TvpChannel.IsGsmOnly));
                     }
                     else
                     {
                         // Fallback path: each technology is listed when the product has at least
                         // one band for it. For example, a product with GSM bands only gives a
                         // one-item list holding the GSM descriptor.
                         if (TvpChannel.AttachedProduct.Gsm.Bands.Count > 0)
                         {
                             m_capabilities.Add(Gsm.TechnologyDescriptor);
                         }

                         // A GSM only phone is restricted to GSM
                         if (TvpChannel.AttachedProduct.Wcdma.Bands.Count > 0 && !TvpChannel.IsGsmOnly)
                         {
                             m_capabilities.Add(Wcdma.TechnologyDescriptor);
                         }
                     }
                 }

                 Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "RatLockAddition.Capabilities >> {0}", TvpChannel.PortName);
                 return m_capabilities.AsEnumerable(); 
            }
        }

        public TechnologyDescriptor CurrentLock
        {
            get 
            {
                Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "RatLockAddition.CurrentLock >> {0}", TvpChannel.PortName);

                // Stays null when data cannot be sent, when no response arrives, when the device
                // reports all-default, or when the current system is neither GSM nor WCDMA.
                TechnologyDescriptor technology = null;
                CasSystemCapability capabilities = null;

               
                if (TvpChannel.IsOkToSendData)
                {
                    var response = TvpChannel.GetCommonControlFromUE(new CasSystemCapability(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType.Get));
                    if (response != null)
                    {
                        capabilities = new CasSystemCapability(response);
                    }
                }

                if (capabilities != null && capabilities.Default != NORRIRA.Equipment.MIVOTO.TVP.Enums.DefaultSetting.AllDefault)
                {
                    if (capabilities.Current == CommonControl.Enums.CasSystemCapabilities.Gsm)
                    {
                        technology = Gsm.TechnologyDescriptor;
                    }
                    else if (capabilities.Current == CommonControl.Enums.CasSystemCapabilities.Wcdma)
                    {
                        technology = Wcdma.TechnologyDescriptor;
                    }
                    else
                    {
                        technology = null;
                    }
                }

                Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "RatLockAddition.CurrentLock >> {0}", TvpChannel.PortName);
                return technology; 
            }
        }

        public bool Lock(TechnologyDescriptor technology)
        {
            Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "RatLockAddition.Lock<in> {0}", TvpChannel.PortName);

            // A GSM-only channel refuses every other value, including null, so it cannot be reset
            // to all-default through this method. This early return also skips the closing trace.
            if (technology != Gsm.TechnologyDescriptor && TvpChannel.IsGsmOnly)
            {
                return false;
            }
            
            var capabilities = new CasSystemCapability(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType.Set);

            // A technology is sent as a current IE, while null asks for the all-default setting
            // instead.
            if (technology != null)
            {
                capabilities.AddCurrentIE(TechnologyConverter.ToSystemCapability(technology));
            }
            else
            {
                capabilities.AddDefaultIE(NORRIRA.Equipment.MIVOTO.TVP.Enums.DefaultSetting.AllDefault);
            }

            bool result = SendCommonControlToUe(capabilities);

            Tracer.Write(TraceCategory.Debug, TraceEventType.Verbose, "RatLockAddition.Lock<out> {0}", TvpChannel.PortName);
            return result;
        }

        public bool IsDeviceRebooted
        {
            // Always false, so callers are never told that the device restarted after a lock.
            get { return false; }
        }

        #endregion
 

        protected override void OnDispose(bool disposing)
        {            
        }

      
    }
}
