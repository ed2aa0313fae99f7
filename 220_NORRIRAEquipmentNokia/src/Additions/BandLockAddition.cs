/*
 * Implements band locking for an attached Nokia terminal over its AT channel and keeps a cached
 * copy of the last lock the terminal accepted. Capabilities builds a technology-to-selection map
 * from the product's GSM and WCDMA band sets the first time it is read. Lock moves onto the
 * synchronizer thread when needed, probes the terminal and sends the band lock commands for its
 * protocol version. Only when the terminal answers OK does Lock replace the cache, which
 * GetCurrentLock then filters by technology. GetStatus decides the success of each command, and
 * the channel is not serialized, so a deserialized instance has no channel.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;
using NORRIRA.Configuration;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Nokia.Utility;

using NORRIRA.Business;
using Wcdma = NORRIRA.Business.Wcdma;
using Gsm = NORRIRA.Business.Gsm;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Nokia.Additions
{
    /// <summary>
    /// BandLockAddition
    /// </summary>
    [Serializable]
    public class BandLockAddition : AdditionBase, IBandLock
    {
        #region Private&Protected Fields

        /// <summary>
        /// NokiaTraceChannel
        /// </summary>
        [NonSerialized]
        private NokiaTraceChannel m_channel;

        /// <summary>
        /// m_bandLockWorkItem
        /// </summary>
        private WorkItem m_bandLockWorkItem;

        /// <summary>
        /// m_technologyLocks
        /// </summary>
        private Dictionary<Technology, SelectionType> m_technolgies;

        /// <summary>
        /// <see cref="IBandLock.GetCurrentLock"/>
        /// </summary>
        BandDescriptorCollection m_locks;
        #endregion

        #region Public Properties and Indexers

        /// <summary>
        /// <see cref="IBandLock.Capabilities"/>
        /// </summary>
        public IDictionary<Technology, SelectionType> Capabilities
        {
            get
            {
                // This is read before the emptiness check, so the channel must have an attached
                // product on every read, even when the map is already filled.
                IProduct terminalProduct = m_channel.AttachedProduct;

            	// The map is filled only while it is empty, so it is built once and the same
            	// dictionary object is returned afterwards; if the product has neither GSM nor
            	// WCDMA bands, it stays empty and the check repeats on the next read.
            	if (m_technolgies.Count == 0)
            	{
            		// Guess: "Exclusive" stood nowhere; the lock takes several bands of a technology (the band flags
            		// combine), so it is Multiple.
            		if (terminalProduct.GsmBands.Bands.Count > 0)
            		{
            			// The product's band set itself is the key, and a technology is listed
            			// only when it has at least one band.
            			m_technolgies.Add(terminalProduct.GsmBands,
            			                  SelectionType.Multiple);
					}

            		if (terminalProduct.WcdmaBands.Bands.Count > 0)
            		{
            			m_technolgies.Add(terminalProduct.WcdmaBands,
            			                  SelectionType.Multiple);
					}
            	}

                return m_technolgies;
			}
        }
        #endregion

        #region Constructors
        // Written as RatLockAddition's is (the constructor stood nowhere; ProductBase.GetAdditions makes it so): no
        // capability and no lock known until asked.
        public BandLockAddition(NokiaTraceChannel channel, NORRIRA.Core.Synchronization.Synchronizer synchronizer)
            : base(synchronizer)
        {
            m_channel = channel;
            m_technolgies = new Dictionary<Technology, SelectionType>();
            m_locks = new BandDescriptorCollection();
        }
        #endregion

        #region IBandLock Members

        /// <summary>
        /// <see cref="IBandLock.GetCurrentLock"/>
        /// </summary >
        public IEnumerable<BandDescriptor> GetCurrentLock(TechnologyDescriptor technology)
        {
            // A new list is returned, so callers cannot change the cache through it.
            List<BandDescriptor> lockList = new List<BandDescriptor>();

            foreach (ISelectable selectable in m_locks)
            {
                SelectableItem<BandDescriptor> item = selectable as SelectableItem<BandDescriptor>;

            	// Matching is by Identity, not by reference; if no lock was ever accepted, the
            	// result is empty.
            	if (item.Item.TechnologyDescriptor.Identity == technology.Identity)
            	{
            		lockList.Add(item.Item);
            	}
            }
            
            return lockList.AsEnumerable();
        }
        /// <summary>
        /// <see cref="IBandLock.Lock"/>
        /// </summary >
        public Boolean Lock(TechnologyDescriptor technology, IEnumerable<BandDescriptor> bands)
        {
            // When called off the synchronizer thread, the call is queued as a re-entrant Lock
            // call, and this thread blocks until that call marks the shared work item done with
            // its result.
            if (Synchronizer.InvokeRequired)
            {
                Synchronizer.BeginDelayedInvoke(out m_bandLockWorkItem, 
                                                new Func<TechnologyDescriptor,IEnumerable<BandDescriptor>,Boolean>(Lock),
                                                new object[2] { technology, bands});

                return (Boolean)Synchronizer.EndInvoke(m_bandLockWorkItem);
            }

            Boolean successful = false;
            
            // The AT handler is used for at most five seconds; TestSystem(1) acts as a probe, and
            // nothing is sent or cached unless it answers OK.
            m_channel.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(5), delegate(NokiaATHandler atHandler)
            {
                ResponseFrame frame = atHandler.TestSystem(1);
                
                if (GetStatus(frame))
                {
                	BandDescriptorCollection gsmBands = new BandDescriptorCollection();
                	BandDescriptorCollection wcdmaBands = new BandDescriptorCollection();

                	List<BandDescriptor> lockList = new List<BandDescriptor>();
                	List<BandDescriptor> otherLockList = new List<BandDescriptor>();


                	// Bands are sorted by a reference comparison of their technology descriptor,
                	// and bands of any other technology are dropped.
                	foreach (BandDescriptor band in bands)
                	{
                		if (band.TechnologyDescriptor == Gsm.TechnologyDescriptor)
                		{
                			gsmBands.Add(band);
						}
                		else if (band.TechnologyDescriptor == Wcdma.TechnologyDescriptor)
                		{
                			wcdmaBands.Add(band);
                		}
                	}


					// Version 3 takes one band per command: locking is first switched off, then
					// each GSM band is sent while the previous reply was OK, so the first failure
					// skips the rest and its reply decides success. WCDMA bands and the technology
					// argument are not used on this path, and the cache then keeps only GSM bands.
					if (this.m_channel.AttachedProduct.ProtocolVersion == ProtocolVersion.Version3)
					{
						frame = atHandler.BandLock(GsmBandsVersion3.BandLockDisabled);

                		foreach (SelectableItem<BandDescriptor> gsmBand in gsmBands)
                		{
							if(GetStatus(frame))
							{
								frame = atHandler.BandLock(BandConverter.ToGsmBandsVersion3(gsmBand.Item));
							}
                		}

                		lockList.AddRange(gsmBands.AsBandDescriptorEnumerable());
					}
            		else
					{
                		// Other versions send one command that carries both masks; the technology
                		// not being locked keeps its current cached lock, so locking one
                		// technology does not undo the other.
                		GsmBandsVersion31 gsmBandType = GsmBandsVersion31.AllBandsSupported;
                		WcdmaBandsVersion31 wcdmaBandType = WcdmaBandsVersion31.AllBandsSupported;

						// If the technology is neither GSM nor WCDMA, both masks stay at all
						// bands, the new lock list stays empty and control stays disabled.
						if (technology == Gsm.TechnologyDescriptor)
						{
							lockList.AddRange(gsmBands.AsBandDescriptorEnumerable());
							otherLockList.AddRange(GetCurrentLock(Wcdma.TechnologyDescriptor));
							gsmBandType = BandConverter.ToGsmBandsVersion31(gsmBands);
							wcdmaBandType = BandConverter.ToWcdmaBandsVersion31(otherLockList);
						}
						else if (technology == Wcdma.TechnologyDescriptor)
						{
							lockList.AddRange(wcdmaBands.AsBandDescriptorEnumerable());
							otherLockList.AddRange(GetCurrentLock(Gsm.TechnologyDescriptor));
							gsmBandType = BandConverter.ToGsmBandsVersion31(otherLockList);
							wcdmaBandType = BandConverter.ToWcdmaBandsVersion31(wcdmaBands);
						}

						ControlState bandLockControl = ControlState.Disabled;

						if (technology == Wcdma.TechnologyDescriptor)
						{
							// Control is enabled when any band was passed or the other technology
							// is restricted. For example, locking WCDMA with no bands while GSM is
							// limited keeps locking enabled; with GSM at all bands, the same call
							// turns locking off.
							bandLockControl = (bands.Count() > 0 || gsmBandType != GsmBandsVersion31.AllBandsSupported) ? ControlState.Enabled : ControlState.Disabled;
						}
						else if (technology == Gsm.TechnologyDescriptor)
						{
							bandLockControl = (bands.Count() > 0 || wcdmaBandType != WcdmaBandsVersion31.AllBandsSupported) ? ControlState.Enabled : ControlState.Disabled;
						}

						frame = atHandler.BandLock(bandLockControl, gsmBandType, wcdmaBandType);
					}

                    // On the version 3 path, this is the reply to the last command sent.
                    successful = GetStatus(frame);
                    
					if (successful)
					{
						// Only an accepted command replaces the cache; on failure the previous
						// lock is kept.
						this.m_locks.Clear();
						foreach (BandDescriptor band in lockList)
						{
							this.m_locks.Add(band);
						}
						foreach (BandDescriptor band in otherLockList)
						{
							this.m_locks.Add(band);
						}
					}
				}
			});

			// This is set when the call arrived through BeginDelayedInvoke; marking it done with
			// the result releases the thread waiting in EndInvoke.
			if (m_bandLockWorkItem != null)
			{
				m_bandLockWorkItem.Done(successful);
            }

            return successful;
        }
        /// <summary>
        /// <see cref="IBandLock.Information"/>
        /// </summary >
        public String Information
        {
            get { return String.Empty; }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Object dispose method
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
        }
        #endregion

        #region Private&Protected Methods

        /// <summary>
        /// This returns true only for a StatusResponseFrame whose status is Ok. A null frame or
        /// another frame type fails silently, while a non-OK status also writes a warning trace.
        /// </summary>
        private static Boolean GetStatus(ResponseFrame frame)
        {
            Boolean successful = false;

            if (frame != null)
            {
                StatusResponseFrame response = frame as StatusResponseFrame;

                if (response != null)
                {
					if (response.Status == StatusResponseFrame.ATStatus.Ok)
					{
						successful = true;
					}
					else
					{
						Tracer.Write(TraceCategory.Equipment, TraceEventType.Warning, Properties.Resources.AT_Error_Message);
					}
				}
			}
			
			return successful;
		}

        #endregion
    }
}
