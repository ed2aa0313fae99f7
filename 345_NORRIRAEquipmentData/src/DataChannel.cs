/*
 * Forwards frames from a set of executer modules into the channel's Write method. OnCreateService
 * hands each executer the two InternalWrite overloads as callbacks and the channel's equipment
 * monitor, then registers every collected service identity in one call. Both overloads take the
 * lock on syncRoot, so executers' writes reach Write one at a time. Activation and deactivation
 * set the channel state and each executer's IsActivated flag, and disposal disposes the executers
 * that implement IDisposable.
 */
namespace NORRIRA.Equipment.Data
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading;

	using NORRIRA.Configuration;
	using NORRIRA.Core.Trace;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.ServiceModel;
	using NORRIRA.Equipment.Framework;
	using NORRIRA.Equipment.Frames.Data;
	using NORRIRA.ServiceModel;
	using NORRIRA.ServiceModel.SettingsModel;
	using NORRIRA.ServiceModel.Settings;

	[Serializable]
	public abstract class DataChannel : EquipmentChannel
	{
		/// <summary>
		/// Filled by the constructor and AddExecuter; cleared and set to null by OnDispose when
		/// disposing is true.
		/// </summary>
		private List<IExecuterModule> executers;

		/// <summary>
		/// Running totals used only by the periodic trace; only InternalWriteFramesWhenSynchronized
		/// updates them, so single-frame writes are not counted.
		/// </summary>
		private int framesWritten;

		private int callsToInternalWriteFrame;

		private readonly object syncRoot;

		internal DataChannel(EquipmentChannelDescriptor equipmentChannelDescriptor, PersistentSettingsBase settings, IEnumerable<IExecuterModule> executers)
			: base(equipmentChannelDescriptor, settings)
		{
            this.executers = new List<IExecuterModule>();
            this.syncRoot = new object();

			this.executers.AddRange(executers);
		}

		/// <summary>
		/// Null executers are ignored; one added after OnCreateService has run is not given the
		/// write callbacks here.
		/// </summary>
		internal void AddExecuter(IExecuterModule executer)
		{
			if (executer == null)
			{
				return;
			}

			this.executers.Add(executer);
		}

		internal virtual void InternalWrite(Frame frame)
		{
			lock (this.syncRoot)
			{
			    this.Write(frame);
			}
		}

		internal virtual void InternalWrite(IEnumerable<Frame> frames)
		{
			lock (this.syncRoot)
			{
			    this.InternalWriteFramesWhenSynchronized(frames);
			}
		}

		/// <summary>
		/// This function assumes A MONITOR IS ENTERED!!! Both lock and ReaderWriterLock(Slim) works.
		/// </summary>
		internal void InternalWriteFramesWhenSynchronized(object frames)
		{
			callsToInternalWriteFrame++;

			// The argument is typed object and cast here, so anything that is not an
			// IEnumerable<Frame> throws InvalidCastException.
			foreach (var frame in (IEnumerable<Frame>)frames)
			{
			    // Null entries are skipped with a warning and not counted, so the rest of the
			    // sequence is still written.
			    if (frame != null)
			    {
			        framesWritten++;

					this.Write(frame);
			    }
			    else
			    {
			        Tracer.Write(
			            TraceCategory.EquipmentChain,
			            TraceEventType.Warning,
						"A null value was found in the sequence of Frames returned by GetFrames");
			    }
			}

		    // A verbose trace is emitted every 1024th call; e.g. 3000 frames over 1024 calls
		    // reports 2 frames per call, since the average uses integer division.
		    if (this.callsToInternalWriteFrame % 1024 == 0)
			{
			    Tracer.Write(
					TraceCategory.EquipmentChain,
					TraceEventType.Verbose,
					new TraceLabel((string)(Term)this.Label),
						"In total, {0} frames were written in {1} calls to InternalWrite. That is {2} frames per call",
						framesWritten,
						this.callsToInternalWriteFrame,
						framesWritten / this.callsToInternalWriteFrame);
			}
		}

		protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
		{
			this.ChannelState = ChannelState.Active;

			this.ActivateDeactivateExecuters(true);
		}

		protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
		{
			this.ChannelState = ChannelState.Inactive;

			this.ActivateDeactivateExecuters(false);
		}

		protected override void OnCreateService(IServiceFactory factory)
		{
			List<IdentityRepository.ServiceIdentity> serviceIdentities = new List<IdentityRepository.ServiceIdentity>();

			foreach (var executer in this.executers)
			{
				// Both callbacks bind to the locked overloads, so writes from all executers are
				// serialized through syncRoot.
				executer.WriteCallback = InternalWrite;
				executer.MultipleWriteCallback = InternalWrite;
				executer.EquipmentMonitor = this.EquipmentMonitor;

				executer.RegisterService(factory, serviceIdentities);
			}

			// Identities gathered from every executer's RegisterService are registered together
			// after the loop.
			factory.RegisterServices(serviceIdentities.ToArray());
		}

		protected override void OnDispose(bool disposing)
		{
			if (disposing && this.executers != null)
			{
				// Executers that do not implement IDisposable are left undisposed; the list is
				// cleared either way.
				var disposibleExecuters = this.executers.Where(ex => ex is IDisposable).Select(ex => ex as IDisposable);

				foreach (var disposibleExecuter in disposibleExecuters)
				{
					disposibleExecuter.Dispose();
				}

				this.executers.Clear();

				this.executers = null;
			}

			base.OnDispose(disposing);
		}

        private void ActivateDeactivateExecuters(bool activate)
        {
            foreach (var executer in this.executers)
            {
                executer.IsActivated = activate;
            }
        }
	}
}
