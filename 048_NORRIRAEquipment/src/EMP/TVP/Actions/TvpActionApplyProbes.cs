/*
 * Sends enable or disable requests for a TVP channel's probes in batches and ends the action once
 * the probe list is used up. OnExecute fills m_probePropertyList from a settings object through
 * BindAllProbeProperties, adding start-indication probes first when activating. ApplyProbes then
 * moves one shared enumerator over that list, sending a batch of SetProbeMode frames plus
 * ExecuteTestCode frames for probes that need a log point timer. HandleAck sends the next batch
 * only when every SetProbeMode entry of the current batch has left m_probeIdSeqNo.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.EMP.Settings.PropertyItem;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Equipment.EMP.TVP.Frames.CommandAck;
using NORRIRA.Equipment.EMP.TVP.Frames.CommandReq;


namespace NORRIRA.Equipment.EMP.TVP.Actions
{
  internal partial class TvpActionApplyProbes: TvpAction
  {
    List<TvpProbePropertyItem>                          m_probePropertyList       = new List<TvpProbePropertyItem>();
    /// <summary>
    /// Kept across ApplyProbes calls, so each batch resumes after the last item taken by the
    /// previous batch.
    /// </summary>
    IEnumerator<TvpProbePropertyItem>                   m_probePropertyEnumerator;
    PersistentSettingsBase                              m_setting = null;

    bool                                                m_isActivating = false;
    bool                                                m_isEnablingDspProbesOnly = false;
    bool                                                m_isEnablingStatusProbesOnly = false;

    /// <summary>
    /// SetProbeMode requests of the current batch still waiting for an ack, keyed by probe id; the
    /// stored SeqNo is compared with the ack's SeqNo.
    /// </summary>
    Dictionary< ushort, ProbeInfo >                     m_probeIdSeqNo            = new Dictionary< ushort, ProbeInfo >();
    Dictionary< ushort, ProbeInfo >                     m_timerProbesIdSeqNo      = new Dictionary< ushort, ProbeInfo >();
    /// <summary>
    /// ExecuteTestCode acks are found by SeqNo, so this maps each timer request's SeqNo back to its
    /// probe id; it and m_timerProbesIdSeqNo are cleared at the start of every batch.
    /// </summary>
    Dictionary< byte, ushort >                          m_timerMap                = new Dictionary< byte, ushort >();

    struct ProbeInfo
    {
      public byte SeqNo;
      public bool Enabled;
      public ProbeInfo( byte seqNo, bool enabled )
      {
        SeqNo   = seqNo;
        Enabled = enabled;
      }
    }

    protected override void OnActionHasExecuted( ActionState state, TvpCommandAck ack )
    {
      // Only an Available channel is downgraded; a channel in any other state keeps it.
      if ( ActionState.Failed == state && TVPChannel.ChannelState == ChannelState.Available )
      {
        TVPChannel.ChannelState = ChannelState.NotAvailable;
      }
      if ( state == ActionState.Timeout )
      {
        Tracer.Write( TraceCategory.Equipment, TraceEventType.Error, "TvpActionApplyProbes timed out with {0} probes to enable/disable on {1}!",
                                                                                                        m_probeIdSeqNo.Count, TVPChannel.PortName );
        // These are the probes of the last sent batch that got no matching SetProbeMode ack.
        foreach ( KeyValuePair< ushort, ProbeInfo > kvp in m_probeIdSeqNo )
        {
          Tracer.Write( TraceCategory.Equipment, TraceEventType.Error, "tvp probe id {0} timed out for {1}!", kvp.Key, TVPChannel.PortName );
        }
      }
      base.OnActionHasExecuted( state, ack );
    }

    internal TvpActionApplyProbes( TVPChannel channel, bool isActivating )
      : this( channel, false, false )
    {
      m_isActivating = isActivating;
      // The raised Timeout applies only to activation; this constructor passes false for both
      // filters, so BindAllProbeProperties keeps every enabled, non-excluded probe.
      if ( isActivating )
      {
        Timeout = 40000.0;
      }
    }

    // Written: the probes of the channel's own settings (guess: what the callers that name no settings mean).
    internal TvpActionApplyProbes( TVPChannel channel, bool isEnablingDspProbesOnly, bool isEnablingStatusProbesOnly )
      : this( channel, isEnablingDspProbesOnly, isEnablingStatusProbesOnly, channel.MivotoSettings )
    {
    }

    internal TvpActionApplyProbes( TVPChannel channel, bool isEnablingDspProbesOnly, bool isEnablingStatusProbesOnly, PersistentSettingsBase probesFromThisSetting )
      : base( channel )
    {
      m_setting = probesFromThisSetting;
      m_isEnablingDspProbesOnly = isEnablingDspProbesOnly;
      m_isEnablingStatusProbesOnly = isEnablingStatusProbesOnly;
    }

    protected override void OnExecute()
    {
      if ( ( TVPChannel.ChannelState == ChannelState.Available ) || ( TVPChannel.ChannelState == ChannelState.AvailableButHasNotProvidedNorriraIdOrBootstrapVersion ) )
      {
        // These probes are added before the settings' probes, so they are sent in the first batch;
        // platform versions other than A1 and A2 add none.
        if ( m_isActivating )
        {
          if ( TVPChannel.MivotoSettings.EmpPlatformVersion == EmpPlatformVersion.A2 )
          {
            m_probePropertyList.Add( new TvpProbePropertyItem( true, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.WcdmaWasPhyStartedIndication ) );
          }
          else if ( TVPChannel.MivotoSettings.EmpPlatformVersion == EmpPlatformVersion.A1 )
          {
            m_probePropertyList.Add( new TvpProbePropertyItem( true, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.WcdmaWasPhyStartedIndicationOld ) );
            m_probePropertyList.Add( new TvpProbePropertyItem( true, NORRIRA.Equipment.MIVOTO.TVP.Enums.TvpProbeId.WcdmaWasPhyStartedIndication ) );
          }
        }


        // Each property value of m_setting is passed to BindAllProbeProperties, which appends the
        // ones that pass its filters.
        PersistentSettingsBase.ForEachProperty( m_setting, new DoActionUsingPropertyValue( BindAllProbeProperties ) );

        // Taken only after the list is complete, because changing a List after getting its
        // enumerator makes MoveNext throw.
        m_probePropertyEnumerator = m_probePropertyList.GetEnumerator();

        ApplyProbes();
      }
      else
      {
        OnActionHasExecuted( ActionState.Failed, null );
      }
    }

    internal override void HandleAck( TvpCommandAck ack )
    {
      if ( null != ack )
      {
        switch ( ack.CommandAckId )
        {
          case TvpCommandAckId.SetProbeMode:
            HandleSetProbeModeAck( ack as TvpCommandSetProbeModeAck );
            // A not-OK result and a SeqNo mismatch both remove the entry, so the batch still
            // advances; a probe whose ack never arrives holds the action until it times out.
            if ( m_probeIdSeqNo.Count == 0 )
            {
              ApplyProbes();
            }
            break;
          case TvpCommandAckId.ExecuteTestCode:
            // Timer acks are only traced and removed; they never start the next batch.
            HandleExecuteTestCodeAck( ack as TvpCommandExecuteTestCodeAck );
            break;
          default:
            // Any other ack id fails the whole action.
            OnActionHasExecuted( ActionState.Failed, ack );
            return;
        }
      }
    }

    private bool HandleExecuteTestCodeAck( TvpCommandExecuteTestCodeAck ack )
    {
      bool lastTimerProbeAck = false;
      // A SeqNo from an earlier batch was cleared from m_timerMap by ApplyProbes, so a late ack is
      // ignored here.
      if ( null != ack && m_timerMap.ContainsKey( ack.SeqNo ) )
      {
        ushort probeId = m_timerMap[ ack.SeqNo ];

        if ( m_timerProbesIdSeqNo.ContainsKey( probeId ) )
        {

          ProbeInfo probeInfo = m_timerProbesIdSeqNo[ probeId ];
          if ( probeInfo.SeqNo == ack.SeqNo )
          {
            if ( ack.Result == TvpCommandExecuteTestCodeResult.Ok )
            {
              Tracer.Write( TraceCategory.Equipment, TraceEventType.Verbose, "TVP LogPointTimers status for LogPointId {0} set successfully on {1}", probeId, TVPChannel.PortName );
            }
            else
            {
              Tracer.Write( TraceCategory.Equipment, TraceEventType.Verbose, "TVP LogPointTimers status for LogPointId {0} setting failed on {1}", probeId, TVPChannel.PortName );
            }
            m_timerProbesIdSeqNo.Remove( probeId );
            lastTimerProbeAck = true;
          }
          else
          {
            Tracer.Write( TraceCategory.Equipment, TraceEventType.Error, "Received ack for LogPointTimers status set request but SeqNo does not match" );
            // The entry is dropped even on a mismatch, so no later ack for this probe is matched.
            m_timerProbesIdSeqNo.Remove( probeId );
          }
        }
      }

      return lastTimerProbeAck;
    }

    private bool HandleSetProbeModeAck( TvpCommandSetProbeModeAck ack )
    {
      bool lastAckForProbes = false;
      // Acks for probe ids not pending in this batch are ignored.
      if ( null != ack && m_probeIdSeqNo.ContainsKey( ack.ProbeId ) )
      {
        ProbeInfo probeInfo = m_probeIdSeqNo[ ack.ProbeId ];
        if ( probeInfo.SeqNo == ack.SeqNo )
        {
          if ( ack.Result == TvpCommandSetProbeModeResult.Ok )
          {
            Tracer.Write( TraceCategory.Equipment, TraceEventType.Verbose, "TVP ProbeId {0} was set successfully on {1}", ack.ProbeId, TVPChannel.PortName );
          }
          else
          {
            Tracer.Write( TraceCategory.Equipment, TraceEventType.Verbose, "TVP ProbeId {0} was NOT set successfully on {1}", ack.ProbeId, TVPChannel.PortName );
          }
          m_probeIdSeqNo.Remove( ack.ProbeId );
          lastAckForProbes = true;
        }
        else
        {
          Tracer.Write( TraceCategory.Equipment, TraceEventType.Error, "Received ack for ProbeId {0} but SeqNo does not match" );
          m_probeIdSeqNo.Remove( ack.ProbeId );
        }
      }

      return lastAckForProbes;
    }

    private void ApplyProbes()
    {
      // Clearing here drops timer entries of the previous batch whether or not their acks arrived.
      m_timerMap.Clear();
      m_timerProbesIdSeqNo.Clear();

      Collection< DataFrame > frames = new Collection< DataFrame >();
      int totalSize = 0;

      // The size check comes before each item, so a batch can end above 400: if each request
      // counted 150, after two the total is 300, a third is taken and the batch closes at 450.
      while ( ( totalSize < 400 ) && m_probePropertyEnumerator.MoveNext() )
      {
        TvpProbePropertyItem tvpProbeSetting = m_probePropertyEnumerator.Current;
        if ( null != tvpProbeSetting )
        {
          ushort probeId = (ushort)tvpProbeSetting.Id;
          // The sequence number is drawn before the duplicate check, so a skipped duplicate still
          // uses one up.
          byte seqNo = TVPChannel.GetNextSeqNo();
          // A probe id already pending in this batch is skipped; a later batch can send it again
          // because m_probeIdSeqNo is empty by then.
          if ( !m_probeIdSeqNo.ContainsKey( probeId ) )
          {
            try
            {
              m_probeIdSeqNo.Add( probeId, new ProbeInfo( seqNo, tvpProbeSetting.Enabled ) );
            }
            catch ( ArgumentException exception )
            {
              Tracer.Write( TraceCategory.Equipment, TraceEventType.Verbose, exception.ToString() );
            }
            TvpProbeMode mode = tvpProbeSetting.Enabled ? TvpProbeMode.Enable : TvpProbeMode.Disable;

            TvpCommandSetProbeModeReq setModeCommand = new TvpCommandSetProbeModeReq( tvpProbeSetting.Id, mode );

            setModeCommand.SeqNo = seqNo;
            frames.Add( setModeCommand );

            totalSize += setModeCommand.TvpIoProtocolSize;

            if ( TVPChannel.ProbeRequiresLogPointTimer( tvpProbeSetting.Id ) )
            {
              seqNo = TVPChannel.GetNextSeqNo();
              // The first test-code value is 1 when enabling and 2 when disabling, and the probe
              // id follows as the single argument.
              TvpTestCodeArguments testCodeArguments = new TvpTestCodeArguments( CallbackId.Tvp, (ushort)( tvpProbeSetting.Enabled ? 1 : 2 ) );
              testCodeArguments.AddArgument( new TvpTestCodeArgument( (uint)probeId ) );
              TvpCommandExecuteTestCodeReq configLogPointCommand = new TvpCommandExecuteTestCodeReq( testCodeArguments );
              configLogPointCommand.SeqNo = seqNo;
              frames.Add( configLogPointCommand );
              totalSize += configLogPointCommand.TvpIoProtocolSize;
              TVPChannel.ActiveLogPointTimersUpdate( tvpProbeSetting.Enabled, tvpProbeSetting.Id );
              m_timerMap.Add( seqNo, probeId );
              m_timerProbesIdSeqNo.Add( probeId, new ProbeInfo( seqNo, tvpProbeSetting.Enabled ) );
            }

            // A DSP probe closes the batch, so it is always the last request sent in its batch.
            if ( tvpProbeSetting.IsDspProbe )
            {
              break;
            }
          }
        }
      }

      // After MoveNext returns false, List's enumerator reports null as Current, so this branch
      // means the list is used up and this call built no frames.
      if ( m_probePropertyEnumerator.Current == null  && totalSize == 0 )
      {
        // The action succeeds only when no SetProbeMode request is still pending; otherwise it
        // ends as Failed.
        if ( m_probeIdSeqNo.Count == 0 )
        {
          OnActionHasExecuted( ActionState.Ok, null );
        }
        else
        {
          OnActionHasExecuted( ActionState.Failed, null );
        }

        return;
      }

      // The whole batch is handed over in one Send call; a false result fails the action without
      // waiting for acks.
      if ( !TVPChannel.Send( frames ) )
      {
        OnActionHasExecuted( ActionState.Failed, null );
      }
    }

    private void BindAllProbeProperties( object propertyValue )
    {
      TvpProbePropertyItem control = propertyValue as TvpProbePropertyItem;

      if ( null != control )
      {
        // When activating only enabled probes are applied; otherwise both enabled and disabled
        // ones are sent, so disabling also reaches the device.
        if ( ( m_isActivating && control.Enabled ) || !m_isActivating )
        {
          if ( m_isEnablingDspProbesOnly || m_isEnablingStatusProbesOnly )
          {
            // With either filter set, a probe is kept if it matches any selected kind, and the DTP
            // check below is skipped.
            if ( ( m_isEnablingDspProbesOnly && control.IsDspProbe ) || ( m_isEnablingStatusProbesOnly && control.IsStatusProbe ) )
            {
              m_probePropertyList.Add( control );
            }
          }
          else
          {
            // Without filters, DTP probes are kept only when ApplicationInfo.IsTpvWithDtp is true;
            // every non-DTP probe is kept.
            if ( control.IsDtpProbe && ApplicationInfo.IsTpvWithDtp || 
              !control.IsDtpProbe )
            {
              m_probePropertyList.Add( control );
            }
          }
        }
      }
    }
  }
}
