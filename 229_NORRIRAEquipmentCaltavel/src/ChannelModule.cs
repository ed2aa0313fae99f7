/*
 * Base for channel modules that tracks an active flag and runs activation and deactivation through
 * a synchronizer. Activate and Deactivate first marshal onto the synchronizer's thread when
 * InvokeRequired says so, then flip the flag and call the OnActivate or OnDeactivate hook.
 * InvokeRequired is false while no synchronizer is set, so calls then run on the caller's thread.
 */
using System;
using NORRIRA.Core;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Caltavel
{
   internal abstract class ChannelModule<TSettingsSet> : IDisposableImpl, IChannelModule where TSettingsSet : IServiceSettingsSet
   {
      #region private delegate

      private delegate void ActivateHandler();
      private delegate void DeactivateHandler();

      #endregion

      #region private properties

      private Boolean m_active = false;
      private EquipmentChannel m_channel = null;
      private Synchronizer m_synchronizer = null;

      #endregion

      #region public methods

      public void Activate()
      {
         if (InvokeRequired)
         {
            Invoke(new ActivateHandler(Activate));
         }
         else
         {
            // The guard makes repeated Activate calls no-ops, so OnActivate runs once per
            // transition from inactive to active.
            if (Active == false)
            {
               Active = true;

               OnActivate();
            }
         }
      }

      public void Deactivate()
      {
         if (InvokeRequired)
         {
            Invoke(new DeactivateHandler(Deactivate));
         }
         else
         {
            // Likewise OnDeactivate runs only when the module was active.
            if (Active == true)
            {
               Active = false;

               OnDeactivate();
            }
         }
      }

      #endregion

      #region public properties

      public Boolean Active
      {
         get { return m_active; }
         // Private setter: only Activate and Deactivate change the flag, after any thread switch.
         private set { m_active = value; }
      }

      #endregion

      protected ChannelModule(EquipmentChannel channel)
      {
         Channel = channel;

      }

      #region internal properties

      internal EquipmentChannel Channel
      {
         get { return m_channel; }
         set { m_channel = value; }
      }

      #endregion

      #region private properties

      private Synchronizer Synchronizer
      {
         get { return m_synchronizer; }
         set { m_synchronizer = value; }
      }

      #endregion

      #region protected methods

      protected virtual void OnActivate()
      {
      }

      protected virtual void OnDeactivate()
      {
      }

      #endregion

      #region protected methods

      protected System.IAsyncResult BeginInvoke(System.Delegate method, params System.Object[] args)
      {
         // Forwards to the synchronizer; the shown callers reach Invoke only after InvokeRequired
         // returned true, so a synchronizer is present then.
         return Synchronizer.BeginInvoke(method, args);
      }

      protected System.Object Invoke(System.Delegate method, params System.Object[] args)
      {
         return Synchronizer.Invoke(method, args);
      }

      #endregion

      #region protected properties

      protected Boolean InvokeRequired
      {
         // The stored synchronizer must be a TaskSynchronizer; any other Synchronizer type makes
         // this cast throw InvalidCastException.
         get { return (Synchronizer != null) ? ((TaskSynchronizer)Synchronizer).InvokeRequired : false; }
      }

      #endregion

      #region protected methods

      protected override void OnDispose(System.Boolean disposing)
      {
      }

      #endregion
   }
}
