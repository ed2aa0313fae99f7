/*
 * Routes port data into a Caltavel channel module and exposes delegates for sending frames and
 * messages. PortData drops incoming data while the module is inactive. When called off its thread
 * it re-enters itself through the synchronizer, then hands the data to OnPortData for subclasses
 * to handle.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Caltavel.Messages;
using NORRIRA.Equipment.Caltavel.Port;

namespace NORRIRA.Equipment.Caltavel
{
   internal abstract partial class CaltavelChannelModule<TSettingsSet> : ChannelModule<TSettingsSet>, ICaltavelChannelModule where TSettingsSet : IServiceSettingsSet
   {
      #region public methods

      public void PortData(System.Object sender, PortDataEventArgs arg)
      {
         // Data arriving before Activate or after Deactivate is discarded.
         if (Active)
         {
            if (InvokeRequired)
            {
               Invoke(new Action<System.Object, PortDataEventArgs>(PortData), sender, arg);
            }
            else
            {
               OnPortData(sender, arg);
            }
         }
      }

      #endregion

      #region interface properties

      public System.Action<DataFrame> SendFrame { get; set; }

      public Action<NORRIRA.Equipment.Caltavel.Messages.IMessage> SendRequest { get; set; }

      #endregion

      #region protected methods

      protected virtual void OnPortData(System.Object sender, PortDataEventArgs arg)
      {
         return;
      }

      #endregion
   }
}
