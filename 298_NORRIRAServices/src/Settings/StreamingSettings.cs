using System;
using System.Configuration;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Drawing.Design;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Configuration;
using NORRIRA.ServiceModel.Settings;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Services.Data;

namespace NORRIRA.Services.Settings
{
  /// <summary>
  /// A setting object derived from <see cref="ServiceSettings"/> that allows NORRIRA to store application preferences for running the 
  /// streaming test that implements streaming throughput and or responsiveness measurements.
  /// </summary>
  [Serializable, SettingsProvider(typeof(PersistentSettingsProvider))]
  public class StreamingSettings : ServiceSettings
  {

    /// <summary>
    ///   Label to indetify instances of <see cref="StreamingSettings"/> as belonging to the Streaming executer.
    /// </summary>
    public const string StreamingExecuterLabel = "MUMCA";

    /// <summary>
    ///   Label identifying instances of <see cref="StreamingSettings"/> as belonging to the VQmon executer.
    /// </summary>
    public const string YoutubeStreamingExecuterLabel = "VQMON";

    /// <summary>
    /// Indicates whether the streaming test execution is set to rtp only
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool IsStreamingRtpPc 
    {
      get { return ExecuterLabel == StreamingExecuterLabel; }
    }

    /// <summary>
    /// Indicates whether the streaming test execution is set to http only
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool IsStreamingHttpPc 
    {
      get { return ExecuterLabel == YoutubeStreamingExecuterLabel; }
    }
    

    /// <summary>
    /// Use url defined by user or the url returned by the oss file lookup
    /// </summary>
    [LocalizedDisplayName("StreamingUseUrlDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("StreamingUseUrlDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [RefreshProperties(RefreshProperties.All)]
    [UserScopedSetting]    
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [Obsolete("Retained for backwards compatibility", true)]
    public bool UseUrl 
    {
      get { return (bool)this[StringDecoder.Decode("INaDCXqcAiQtAA==", 18444)]; }
      set { this[StringDecoder.Decode("INaDCXqcAiQtAA==", 18444)] = value; }
    }

    /// <summary>
    /// The streaming url that is used for the http connection
    /// </summary>
    [LocalizedDisplayName("StreamingUrlDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("StreamingUrlDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [RefreshProperties(RefreshProperties.All)]
    [UserScopedSetting]
    [BrowsableDependency("IsStreamingRtpPc", true, typeof(EqualityDependencyEvaluator))]
    [UriValidator(new string[] { "http", "https" })]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [Browsable(true)]
    [CLSCompliant(false)]
    public Uri StreamingUrl 
    {
      get { return new Uri(SelectedUrl); }
      set { SelectedUrl = string.IsNullOrEmpty(value.OriginalString) ? StringDecoder.Decode("Mh8XAA==", 34863) : value.OriginalString; }
    }

    /// <summary>
    /// The index in the associated video quality array
    /// </summary>
    [LocalizedDisplayName("VideoQualityDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("VideoQualityDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [RefreshProperties(RefreshProperties.All)]
    [BrowsableDependency("IsStreamingHttpPc", false, typeof (EqualityDependencyEvaluator))]
    [ReadOnlyDependency("UseUrlAndIsYoutubeUrl", false, typeof (EqualityDependencyEvaluator) )]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [UserScopedSetting]
    public VideoQuality VideoQuality 
    {
      get { return (VideoQuality)this[StringDecoder.Decode("JRgHHA1DIba6Cg==", 37685) ]; }
      set { this[StringDecoder.Decode("JRgHHA1DIba6Cg==", 37685) ] = value; }
    }

    /// <summary>
    ///  The selected url. This will either hold the UseUrl or the OssLookupUrl
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [UserScopedSetting]
    public string SelectedUrl
    {
      get { return (string)this[StringDecoder.Decode("EwAEEhdf6DlZAA==", 47976)]; }
      set { this[StringDecoder.Decode("EwAEEhdf6DlZAA==", 47976)] = value; }
    }

    /// <summary>
    /// Indicates whether the streaming test execution is in request mode or set to a URL indicating progressive download
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool IsStreamingModeLiveOrUseUrlSelected
    {
      get
      {
        if (MeasurementMode == StreamingMeasurementMode.Live)
        {
          return false;
        }
        else
        {
          return IsStreamingRtpPc;
        }
      }
    }

    /// <summary>
    /// Indicates whether the user wants to use a proxy to connect to the server.
    /// </summary>
    [LocalizedDisplayName("HttpGetUseProxyDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("HttpGetUseProxyDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [RefreshProperties(RefreshProperties.All)]
    [BrowsableDependency("IsUseUrlOrHttpUrl", false, typeof(EqualityDependencyEvaluator))]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [UserScopedSetting]
    public bool UseProxy
    {
      get { return (bool)this[StringDecoder.Decode("MQEfABdjADtTDxM=", 5628)]; }
      set { this[StringDecoder.Decode("MQEfABdjADtTDxM=", 5628)] = value; }
    }

    /// <summary>
    /// The address and port number of the http get proxy used by the streaming test
    /// </summary>
    [LocalizedDisplayName("StreamingProxyDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("StreamingProxyDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [SettingsSerializeAs(SettingsSerializeAs.String)]
    [BusinessObjectValidator]
    [ValidatorComposition(CompositionType.Or)]
    [DependencyValidator]
    [BrowsableDependency("UseProxy", false, typeof(EqualityDependencyEvaluator))]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [UserScopedSetting]
    public NetworkAddress StreamingProxy
    {
      get { return (NetworkAddress)this[StringDecoder.Decode("OAoXCBRTDQM8DxQTHkE+EhUU", 29319)]; }
      set { this[StringDecoder.Decode("OAoXCBRTDQM8DxQTHkE+EhUU", 29319)] = value; }
    }

    /// <summary>
    /// Indicates whether the user wants to use a proxy to connect to the server.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool IsUseUrlAndUseProxyAndHttpUrl
    {
      get
      {
        if (IsStreamingHttpPc)
        {
          if (UseProxy)
          {
            return StreamingUrl.Scheme == StringDecoder.Decode("MRkLDjZGOCI4ATA=", 16853) || StreamingUrl.Scheme == StringDecoder.Decode("MRkLDjZGOCI4D18=", 62517);
          }
        }
        return false;
      }
    }

    /// <summary>
    /// Indicates whether the user wants to use a proxy to connect to the server.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool IsUseUrlOrHttpUrl
    {
      get
      {
        bool returnValue = false;
        if (IsStreamingHttpPc && (StreamingUrl.Scheme == StringDecoder.Decode("MRkLDjZGOCI4ATA=", 16853) || StreamingUrl.Scheme == StringDecoder.Decode("MRkLDjZGOCI4D18=", 62517)))
        {
          returnValue = true;
        }
        else
        {
          //Clear the UseProxy setting if the URL is not of http type
          UseProxy = false;
        }
        return returnValue;
      }
    }

    /// <summary>
    /// The address and port number of the http server used by the streaming test
    /// </summary>
    [LocalizedDisplayName("HttpDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("HttpDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [SettingsSerializeAs(SettingsSerializeAs.String)]
    [BusinessObjectValidator]
    [BrowsableDependency("IsUseUrlAndUseProxyAndHttpUrl", false, typeof(EqualityDependencyEvaluator))]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [UserScopedSetting]
    public IPPort Http
    {
      get { return (IPPort)this[StringDecoder.Decode("Bz0QNQRCAiQmDw==", 39062) ]; }
      set { this[StringDecoder.Decode("Bz0QNQRCAiQmDw==", 39062) ] = value; }
    }

    /// <summary>
    /// The address and port number of the rtsp server used by the streaming test
    /// </summary>
    [LocalizedDisplayName("RtspDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("RtspDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [SettingsSerializeAs(SettingsSerializeAs.String)]
    [BusinessObjectValidator]
    [BrowsableDependency("IsStreamingRtpPc", false, typeof (EqualityDependencyEvaluator))]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [UserScopedSetting]
    public IPPort Rtsp
    {
      get { return (IPPort)this[StringDecoder.Decode("NTsEKAhGOiULOyQWGg==", 63120)]; }
      set { this[StringDecoder.Decode("NTsEKAhGOiULOyQWGg==", 63120)]= value; }
    }
    
    /// <summary>
    /// The address and port number of the rtp server used by the streaming test
    /// </summary>
    [LocalizedDisplayName("RtpDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("RtpDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [SettingsSerializeAs(SettingsSerializeAs.String)]
    [BusinessObjectValidator]
    [BrowsableDependency("IsStreamingRtpPc", false, typeof (EqualityDependencyEvaluator))]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [UserScopedSetting]
    public IPPort Rtp
    {
      get { return (IPPort)this[StringDecoder.Decode("Nz8CMCo=", 3199)]; }
      set { this[StringDecoder.Decode("Nz8CMCo=", 3199)]=value; }
    }

    /// <summary>
    ///   The amount of time the streaming client will buffer data before starting to playout.  Note that the secondard playout buffer will 
    ///   contain at least this amount of data.
    /// </summary>
    [RangeValidator(typeof (TimeSpan), "00:00:01", RangeBoundaryType.Inclusive, "10675199.02:48:05.4775807", RangeBoundaryType.Exclusive)]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [LocalizedDisplayName("PreBufferLengthDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("PreBufferLengthDescription", typeof(Properties.Resources))]
    [UserScopedSetting]
    [BrowsableDependency("IsStreamingRtpPc", false, typeof (EqualityDependencyEvaluator))]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public TimeSpan PreBufferLength
    {
      get { return (TimeSpan)this[StringDecoder.Decode("Jw8NBytTDTU3BxYZNw==", 31616) ]; }
      set { this[StringDecoder.Decode("Jw8NBytTDTU3BxYZNw==", 31616) ]= value; }
    }

    /// <summary>
    ///   The amount of time the streaming client will buffer data when re-buffering after a buffer under run.  
    /// </summary>
    [RangeValidator(typeof (TimeSpan), "00:00:01", RangeBoundaryType.Inclusive, "10675199.02:48:05.4775807", RangeBoundaryType.Exclusive)]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [LocalizedDisplayName("ReBufferLengthDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("ReBufferLengthDescription", typeof(Properties.Resources))]
    [UserScopedSetting]
    [BrowsableDependency("IsStreamingRtpPc", false, typeof (EqualityDependencyEvaluator))]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public TimeSpan ReBufferLength
    {
      get { return (TimeSpan)this[StringDecoder.Decode("PSc/GDNEJic8Jxw6CicyGg==", 14614) ]; }
      set { this[StringDecoder.Decode("PSc/GDNEJic8Jxw6CicyGg==", 14614) ]= value; }
    }

    /// <summary>
    ///   The amount of time to run the streaming test.</summary>
    [RangeValidator(typeof (TimeSpan), "00:00:01", RangeBoundaryType.Inclusive, "10675199.02:48:05.4775807", RangeBoundaryType.Exclusive)]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [LocalizedDisplayName("StreamingDurationDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("StreamingDurationDescription", typeof(Properties.Resources))]
    [UserScopedSetting]
    [ValidatorComposition(CompositionType.Or)]
    [DependencyValidator]
    [BrowsableDependency("IsStreamingModeLiveOrUseUrlSelected", true, typeof(EqualityDependencyEvaluator))]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public TimeSpan StreamingDuration
    {
      get { return (TimeSpan)this[StringDecoder.Decode("OwE7FRdTOxsTFQghFRQi", 62770)]; }
      set { this[StringDecoder.Decode("OwE7FRdTOxsTFQghFRQi", 62770)]= value; }
    }

    /// <summary>
    ///   The path of the data source file.
    /// </summary> 
    /// <value>
    ///   The data source file is required for the RTP (and RTSP) protocols.  RTP is NOT transport of a real time encoded stream.  Instead, 
    ///   binary data read form a disk-based container file is sent to the client using the RTP.  It is asummed that this file has an 
    ///   integer number of fixed size packert payloads.
    /// </value>
    [StringLengthValidator(1, 255)]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [LocalizedDisplayName("StreamingSourceFileDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("StreamingSourceFileDescription", typeof(Properties.Resources))]
    [UserScopedSetting]
    [BrowsableDependency("IsStreamingRtpPc", false, typeof(EqualityDependencyEvaluator))]
    [Browsable(true)]
    public string SourceFile
    {
      get { return (string)this[StringDecoder.Decode("ODwdEBVfIyQiAQElFyUsAA==", 9150)]; }
      set { this[StringDecoder.Decode("ODwdEBVfIyQiAQElFyUsAA==", 9150)] = value; }
    }

    /// <summary>
    ///   An optional file path indicating where received data should be written.
    /// </summary>
    [Editor(typeof (SaveFileEditor), typeof (UITypeEditor))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [LocalizedDisplayName("StreamingTargetFileDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("StreamingTargetFileDescription", typeof(Properties.Resources))]
    [UserScopedSetting]
    [DirectoryExistValidator]
    [BrowsableDependency("IsStreamingRtpPc", false, typeof (EqualityDependencyEvaluator))]
    [EditorDependency("IsStreamingRtpPc", false, typeof (EqualityDependencyEvaluator), typeof (UITypeEditor))]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public string TargetFile
    {
      get { return (string)this[StringDecoder.Decode("MDsdIxRZMCE/IDo1FSozOw==", 24256) ]; }
      set { this[StringDecoder.Decode("MDsdIxRZMCE/IDo1FSozOw==", 24256) ]= value; }
    }
    
    /// <summary>
    ///   The measurement mode. 
    /// </summary>
    [LocalizedDisplayName("StreamingMeasuremetnModeDispalyName", typeof(Properties.Resources))]
    [LocalizedDescription("StreamingMeasurementModoDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [RefreshProperties(RefreshProperties.All)]
    [UserScopedSetting]
    [BrowsableDependency("IsStreamingRtpPc", false, typeof (EqualityDependencyEvaluator))]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public StreamingMeasurementMode MeasurementMode
    {
      get { return (StreamingMeasurementMode)this[StringDecoder.Decode("NwsoCzFGKDgmDQ==", 25386) ]; }
      set { this[StringDecoder.Decode("NwsoCzFGKDgmDQ==", 25386) ]= value; }
    }

    /// <summary>
    /// The address of the http connection
    /// </summary>
    [LocalizedDisplayName( "StreamingServerDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("StreamingServerDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [SettingsSerializeAs(SettingsSerializeAs.String)]
    [BusinessObjectValidator]
    [UserScopedSetting]
    [BrowsableDependency("IsStreamingRtpPc", false, typeof (EqualityDependencyEvaluator) )]
    [Browsable(true)]
    public NetworkAddress ServerAddress
    {
      get { return (NetworkAddress)this[StringDecoder.Decode("Ow0EIRJGFjMuFjo=", 6491)]; }
      set { this[StringDecoder.Decode("Ow0EIRJGFjMuFjo=", 6491)]= value; }
    }

    /// <summary>
    ///   The maximum number of interruptions.
    /// </summary>       
    [LocalizedDisplayName("StreamingMaxInterruptionsDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("StreamingMaxInterruptionsDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [UserScopedSetting]
    [BrowsableDependency("IsStreamingHttpPc", false, typeof(EqualityDependencyEvaluator))]
    [Browsable(true)]
    [CLSCompliant(false)]
    public int MaxInterruptions
    {
      get { return (int)this[StringDecoder.Decode("NwgXBAZGPhcsHDkVLQIhAA==", 62622) ]; }
      set { this[StringDecoder.Decode("NwgXBAZGPhcsHDkVLQIhAA==", 62622) ] = value; }
    }

    /// <summary>
    ///   The maximum length of a single interruption.
    /// </summary>          
    [LocalizedDisplayName("StreamingMaxSingleInterruptionLengthDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("StreamingMaxSingleInterruptionLengthDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [UserScopedSetting]
    [BrowsableDependency("IsStreamingHttpPc", false, typeof(EqualityDependencyEvaluator))]  
    [Browsable(true)]
    [CLSCompliant(false)]    
    public int MaxSingleInterruptionLength
    {
      get { return (int)this[StringDecoder.Decode("Ky4iPyh+P0c/Lx88Jy4jIikuI0AnIDk=", 64295) ]; }
      set { this[StringDecoder.Decode("Ky4iPyh+P0c/Lx88Jy4jIikuI0AnIDk=", 64295) ]=value; }
    }

    /// <summary>
    ///   The maximum total length of all interruptions that can be tollerated.
    /// </summary>   
    [LocalizedDisplayName("StreamingMaxTotalInterruptionLengthDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("StreamingMaxTotalInterruptionLengthDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [UserScopedSetting]
    [BrowsableDependency("IsStreamingHttpPc", false, typeof(EqualityDependencyEvaluator))]
    [Browsable(true)]
    [CLSCompliant(false)]
    public int MaxTotalInterruptionLength
    {
      get { return (int)this[StringDecoder.Decode("NB8+HBdCHzAuCjwyOQguGixQEScRJg==", 4847) ]; }
      set { this[StringDecoder.Decode("NB8+HBdCHzAuCjwyOQguGixQEScRJg==", 4847) ] = value; }
    }

    /// <summary>
    /// Indicates whether interruption aborts should be considered as a faliure
    /// </summary>
    [LocalizedDisplayName("StreamingConsiderInterruptionAbortAsFailureDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("StreamingConsiderInterruptionAbortAsFailureDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [UserScopedSetting]
    [BrowsableDependency("IsStreamingHttpPc", false, typeof(EqualityDependencyEvaluator))]  
    [Browsable(true)]
    [CLSCompliant(false)]
    public bool ConsiderInterruptionAbortAsFailure
    {
      get { return (bool)this[StringDecoder.Decode("Fh8XEwNGNlYZNB4oJBomAk4dLhwzGA==", 36782)] ; }
      set { this[StringDecoder.Decode("Fh8XEwNGNlYZNB4oJBomAk4dLhwzGA==", 36782)] = value; }
    }

    /// <summary>
    /// The amount of time to be wait for a buffer to be downloaded for http streams before declaring that buffer underrun.
    /// </summary>
    [LocalizedDisplayName("MinimumPlayoutBufferDelayDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("MinimumPlayoutBufferDelayDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [RangeValidator(typeof(TimeSpan), "00:00:01", RangeBoundaryType.Inclusive, "10675199.02:48:05.4775807", RangeBoundaryType.Exclusive)]
    [UserScopedSetting]
    [BrowsableDependency("IsStreamingHttpPcAndIsYoukuUrl", false, typeof(EqualityDependencyEvaluator))]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public TimeSpan MinimumPlayoutBufferDelay
    {
        get { return (TimeSpan)this[StringDecoder.Decode("ICEUHzlSPiw5IRMtIQ==", 47377)]; }
        set { this[StringDecoder.Decode("ICEUHzlSPiw5IRMtIQ==", 47377)] = value; }
    }

    /// <summary>
    /// The amount of time to be wait for a buffer to be downloaded for http streams before declaring that buffer underrun. For youtube (DASH) the secondary playout buffer is used for this buffer.
    /// </summary>
    [LocalizedDisplayName("MaximumPlayoutBufferDisplayName", typeof(Properties.Resources))]
    [LocalizedDescription("MaximumPlayoutBufferDescription", typeof(Properties.Resources))]
    [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
    [RangeValidator(typeof(TimeSpan), "00:00:01", RangeBoundaryType.Inclusive, "10675199.02:48:05.4775807", RangeBoundaryType.Exclusive)]
    [UserScopedSetting]
    [BrowsableDependency("IsStreamingHttpPcAndIsYoukuUrl", false, typeof(EqualityDependencyEvaluator))]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public TimeSpan MaximumPlayoutBufferDelay
    {
        get { return (TimeSpan)this[StringDecoder.Decode("HiUqDzFSHiIfIyM/JQ==", 2631)]; }
        set { this[StringDecoder.Decode("HiUqDzFSHiIfIyM/JQ==", 2631)] = value; }
    }

    /// <remarks/>    
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Uri InternalSourceFile
    {
      get { return new UriBuilder(StringDecoder.Decode("IwsRBSJCI1YkJQ==", 30810), ServerAddress.Address, this.Rtsp.Port, this.SourceFile).Uri; }
    }

    /// <remarks/>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public FileInfo InternalTargetFile
    {
      get 
      {
        if (!String.IsNullOrEmpty(this.TargetFile))
        {
          return new FileInfo(this.TargetFile);
        }
        return null;
      }
    }

    /// <summary>
    /// Indicates that URL is youtube
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool UseUrlAndIsYoutubeUrl
    {
      get
      {
        if (IsStreamingHttpPc)
        {
        }
        else
        {
          return false;
        }
        return StreamingUrl.OriginalString.Contains(StringDecoder.Decode("BxwRCw==", 7330));
      }
    }

    /// <summary>
    /// Indicates whether the streaming test execution is set to http only and url is youku
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public bool IsStreamingHttpPcAndIsYoukuUrl
    {
        get { return ExecuterLabel == YoutubeStreamingExecuterLabel && IsStreamingHttpPc && StreamingUrl.OriginalString.Contains(StringDecoder.Decode("BxwRCw==", 27989)); }
    }

    /// <summary>
    /// Initialises a new instance of the <see cref="StreamingSettings"/> class.
    /// </summary>
    public StreamingSettings() : base(ServiceIdentity.Streaming)
    {
      ConvertAndRemoveLegacyExecuterLabels();
    }

    /// <summary>
    /// Initializes a new instance of the StreamingSettings class that persists the settings to the specified identity/instance.
    /// </summary>
    /// <param name="identity">The identity used to store the settings.</param>
    protected StreamingSettings(Guid identity) : base(identity, ServiceIdentity.Streaming)
    {
      ConvertAndRemoveLegacyExecuterLabels();
    }

    /// <summary>
    /// Initialises a new instance of the <see cref="StreamingSettings"/> class.
    /// </summary>
    protected StreamingSettings(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      ConvertAndRemoveLegacyExecuterLabels();
    }
    
    /// <inheritdoc/>
    protected override PersistentSettingsSet OnCreateSet(Guid identity)
    {
      return new StreamingSettings(identity);
    }    

    /// <summary>
    /// Converts and removes legacy labels.
    /// </summary>
    protected void ConvertAndRemoveLegacyExecuterLabels()
    {
      string executerLabel = ExecuterLabel;

      if (executerLabel == StringDecoder.Decode("Oj8QHRQ=", 65412))
      {
        ExecuterLabel = StreamingExecuterLabel;
      }
      else if (executerLabel == StringDecoder.Decode("Oz8DMCo=", 56219))
      {
        ExecuterLabel = YoutubeStreamingExecuterLabel;
      }
      
      RemoveExecuterLabel(StringDecoder.Decode("Oj8QHRQ=", 65412));
      RemoveExecuterLabel(StringDecoder.Decode("Oz8DMCo=", 56219));
    }

    /// <summary>
    /// Converts a legacy executer label to its current label.
    /// </summary>
    /// <returns>The converted label.</returns>
    /// <param name="label">The label to convert.</param>
    protected override string ConvertExecuterLabel (string label)
    {
      string returnValue;

      if (label == StringDecoder.Decode("Oj8QHRQ=", 65412)) 
      {
        returnValue = StreamingExecuterLabel;
      } 
      else if (label == StringDecoder.Decode("Oz8DMCo=", 56219)) 
      {
        returnValue = YoutubeStreamingExecuterLabel;
      } 
      else
      {
        returnValue = label;
      }

      return returnValue;
    }

    /// <inheritdoc/>
    protected override Tuple<string, string> OnGetExecuterLabelNameDescription()
    {
      return new Tuple<string, string>(NORRIRA.Services.Properties.Resources.StringStreamingTypeDisplayName, NORRIRA.Services.Properties.Resources.StringStreamingTypeDescription);
    }

    /// <inheritdoc/>
    protected override string OnGetExecuterLabelCategory()
    {
      return NORRIRA.Services.Properties.Resources.GeneralCategory;
    }
  }
}
