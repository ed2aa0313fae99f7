using NORRIRA.DataModel;
using NORRIRA.Equipment.Pelrebex.Configuration.Product;
using NORRIRA.Equipment.Pelrebex.Messages;
using NORRIRA.Equipment.Pelrebex.Port;

namespace NORRIRA.Equipment.Pelrebex
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  ///   Abstract Pelrebex Driver Module
  /// </summary>
  abstract internal class PelrebexChannelModule : ChannelModule, IPelrebexChannelModule
  {
    /// <summary>
    ///   Atcommand Supervisor
    /// </summary>
    private PelrebexAtSupervisor atSupervisor;

    /// <summary>
    ///   Frame append action
    /// </summary>
    private Action<DataFrame> sendFrame;

    /// <summary>
    ///   Request dispatch action
    /// </summary>
    private Action<IMessage> sendRequest;

    #region PROPERTIES

    /// <summary>
    ///   Gets or sets the Atcommand Supervisor
    /// </summary>
    public PelrebexAtSupervisor AtSupervisor
    {
      // Stays null until assigned; nothing in this class sets it.
      get { return atSupervisor; }
      set { atSupervisor = value; }
    }
    #endregion

    #region IPelrebexChannelModule Members

    /// <summary>
    ///   Port datafragmentation update byte array
    /// </summary>
    public void PortData(object sender, PortDataEventArgs arg)
    {
      // Make sure the active state is true
      if( Active )
      {
        // Check if the invoke is required
        if( InvokeRequired )
        {
          // Retry the method call on the right thread
          Invoke( new Action<object, PortDataEventArgs>( PortData ), new[] { sender, arg } );
        }
        else
        {
          // Call the port data handler with args
          OnPortData( sender, arg );
        }
      }
    }

    /// <summary>
    ///   Gets or sets the frame appending action
    /// </summary>
    public Action<DataFrame> SendFrame
    {
      // This class never invokes the action itself. It holds whatever was last assigned and is
      // null until then, so a caller must check before invoking it.
      get
      {
        return sendFrame;
      }
      set
      {
        sendFrame = value; 
      }
    }

    /// <summary>
    ///   Gets or sets the request dispatch action
    /// </summary>
    public Action<IMessage> SendRequest
    {
      // Same rule as SendFrame: null until assigned, and this class only stores it, never calls
      // it.
      get { return sendRequest; }
      set { sendRequest = value; }
    }
    #endregion

    /// <summary>
    /// Router implements and takes over the inherited method.
    /// </summary>
    /// <param name="sender">Sender instance</param>
    /// <param name="arg">Port data event argument</param>
    [SuppressMessage("Microsoft.Security", "CA2109", Justification = "Should be protected")]
    protected virtual void OnPortData( object sender, PortDataEventArgs arg )
    {
    }
  }
}
