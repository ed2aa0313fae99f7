using System.Text;
using NORRIRA.Domain.Identities;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.NMEA
{
    /// <summary>
    /// Right/left direction enum.
    /// </summary>
    public enum RightLeftDirection
    {
        /// <summary>
        /// No right nor left position.
        /// </summary>
        None = 0,

        /// <summary>
        /// Right
        /// </summary>
        Right = 'R',

        /// <summary>
        /// Left
        /// </summary>
        Left = 'L'
    }

    /// <summary>
    /// GPS QualityIndicator enum.
    /// </summary>
    public enum GpsQualityIndicator
    {
        /// <summary>
        /// Fix not available.
        /// </summary>
        FixNotAvailable = 0,

        /// <summary>
        /// GPS Fix.
        /// </summary>
        GpsFix = 1,

        /// <summary>
        /// Differential GPS fix.
        /// </summary>
        DifferentialGpsFix = 2,

        /// <summary>
        /// PPS Fix.
        /// </summary>
        PpsFix = 3,

        /// <summary>
        /// Real Time Kinematic.
        /// </summary>
        RealTimeKinematic = 4,

        /// <summary>
        /// Float Real Time Kinematic.
        /// </summary>
        FloatRealTimeKinematic = 5,

        /// <summary>
        /// Dead Reckoning.
        /// </summary>
        DeadReckoning = 6,

        /// <summary>
        /// Manual Input Mode.
        /// </summary>
        ManualInputMode = 7,

        /// <summary>
        /// Simulation Mode.
        /// </summary>
        SimulationMode = 8,

        // The names 363's NMEA position composers use for the values above (matched by meaning); DifferentialSBAS is the
        // WAAS/EGNOS-corrected fix, 9 as in 080's QualityIndicator.Interpolated (guess).
        Invalid = FixNotAvailable,
        SPS = GpsFix,
        DifferentialGPS = DifferentialGpsFix,
        PPS = PpsFix,
        FixedRTK = RealTimeKinematic,
        FloatRTK = FloatRealTimeKinematic,
        ManualInput = ManualInputMode,
        Simulation = SimulationMode,
        DifferentialSBAS = 9
    }

    /// <summary>
    /// FixMode enum.
    /// </summary>
    public enum FixMode
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// No fix.
        /// </summary>
        NoFix = 1,

        /// <summary>
        /// 2D Fix.
        /// </summary>
        Fix2D = 2,

        /// <summary>
        /// 3D Fix.
        /// </summary>
        Fix3D = 3
    }

    /// <summary>
    /// SelectionMode enum.
    /// </summary>
    public enum SelectionMode
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// Automatic selection.
        /// </summary>
        Automatic = (int)'A',

        /// <summary>
        /// Manual selection.
        /// </summary>
        Manual = (int)'M'
    }

    /// <summary>
    /// Route message mode enum.
    /// </summary>
    public enum RouteMessageMode
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// Complete list of waypoints in the route.
        /// </summary>
        CompleteListOfWaypointsInThisRoute = (int)'c',

        /// <summary>
        /// First listed waypoint is start of current leg.
        /// </summary>
        FirstListedWaypointIsStartOfCurrentLeg = (int)'w'
    }

    /// <summary>
    /// Sentence identifier enum.
    /// </summary>
    public enum SentenceIdentifier
    {
        /// <summary>
        /// None.
        /// </summary>
        None = 0,

        /// <summary>
        /// Waypoint arrival alarm.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        WaypointArrivalAlarm,

        /// <summary>
        /// GPS Almanac data.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        GpsAlmanacData,

        /// <summary>
        /// Autopilot Sentence A.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        AutopilotSentenceA,

        /// <summary>
        /// Autopilot Sentence B.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        AutopilotSentenceB,

        /// <summary>
        /// Autopilot system data.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        AutopilotSystemData,

        /// <summary>
        /// Bearing and distance to waypoint, Dead Reckoning, National Marine Electronics Association Standard.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        BearingDistanceToWaypointDeadReckoning,

        /// <summary>
        /// Bearing origin to destination.
        /// </summary>
        [Identity(MessageIdentity.NMEA_BearingOriginToDestination)]
        BearingOriginToDestination,

        /// <summary>
        /// Bearing and distance to waypoint, Great Circle.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        BearingDistanceToWaypointGreatCircle,

        /// <summary>
        /// Bearing and distance to waypoint, Rhumb Line.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        BearingDistanceToWaypointRhumbLine,

        /// <summary>
        /// Bearing, waypoint to waypoint.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        BearingWaypointToWaypoint,

        /// <summary>
        /// Depth below transducer.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        DepthBelowTransducer,

        /// <summary>
        /// Decca position.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        DeccaPosition,

        /// <summary>
        /// Depth.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        Depth,

        /// <summary>
        /// Frequency set information.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        FrequencySetInformation,

        /// <summary>
        /// Global Positioning System fix data.
        /// </summary>
        [Identity(MessageIdentity.NMEA_GpsFixData)]
        GlobalPositioningSystemFixData,

        /// <summary>
        /// Geographic position, Loran-C.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        GeographicPositionLoranC,

        /// <summary>
        /// Geographic position, latitude / longitude.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        GeographicPositionLatitudeLongitude,

        /// <summary>
        /// GPS DOP and active satellites.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        GpsDopActiveSatellites,

        /// <summary>
        /// GPS Satellites in view.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        GpsSatellitesInView,

        /// <summary>
        /// Transit position.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        TransitPosition,

        /// <summary>
        /// Heading deviation and variation.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        HeadingDeviationVariation,

        /// <summary>
        /// Heading - True.
        /// </summary>
        [Identity(MessageIdentity.NMEA_HeadingTrue)]
        HeadingTrue,

        /// <summary>
        /// Heading sterring command.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        HeadingSteeringCommand,

        /// <summary>
        /// Loran-C signal data.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        LoranCSignalData,

        /// <summary>
        /// Water temperature.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        WaterTemperature,

        /// <summary>
        /// Wind speed and angle.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        WindSpeedAngle,

        /// <summary>
        /// Omega Lane numbers.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        OmegaLaneNumbers,

        /// <summary>
        /// Own ship data.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        OwnShipData,

        /// <summary>
        /// Recommended minimum specific Loran-C data.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        RecommendMinimumSpecificLoranCData,

        /// <summary>
        /// Recommended minimum navigation information.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        RecommendMinimumNavigationInformation,

        /// <summary>
        /// Recommended minimum specific GPS / Transit data.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        RecommendedMinimumSpecificGpsTransitData,

        /// <summary>
        /// Rate of turn.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        RateOfTurn,

        /// <summary>
        /// Revolutions.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        Revolutions,

        /// <summary>
        /// Rudder sensor angle.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        RudderSensorAngle,

        /// <summary>
        /// Radar system data.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        RadarSystemData,

        /// <summary>
        /// Routes.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        Routes,

        /// <summary>
        /// Scanning frequency information.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        ScanningFrequencyInformation,

        /// <summary>
        /// Multiple data ID.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        MultipleDataId,

        /// <summary>
        /// Transit fix data.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        TransitFixData,

        /// <summary>
        /// Tracked target message.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        TrackedTargetMessage,

        /// <summary>
        /// Dual ground and water speed.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        DualGroundAndWaterSpeed,

        /// <summary>
        /// Set and drift.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        SetDrift,

        /// <summary>
        /// Water speed and heading.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        WaterSpeedHeading,

        /// <summary>
        /// Distance traveled through the water.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        DistanceTraveledThroughTheWater,

        /// <summary>
        /// Speed measured parallel to wind.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        SpeedMeasuredParallelToWind,

        /// <summary>
        /// Track made good and groundspeed.
        /// </summary>
        [Identity(MessageIdentity.NMEA_TrackMadeGoodGroundspeed)]
        TrackMadeGoodGroundspeed,

        /// <summary>
        /// Waypoint closing velocity.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        WaypointClosureVelocity,

        /// <summary>
        /// Distance, waypoint to waypoint.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        DistanceWaypointToWaypoint,

        /// <summary>
        /// Waypoint location.
        /// </summary>
        [Identity(MessageIdentity.NMEA_WaypointLocation)]
        WaypointLocation,

        /// <summary>
        /// Transducer measurement.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        TransducerMeasurements,

        /// <summary>
        /// Cross track error, measured.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        CrossTrackErrorMeasured,

        /// <summary>
        /// Cross track error, Dead Reckoning.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        CrossTrackErrorDeadReckoning,

        /// <summary>
        /// Time, date and UTC offset.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        TimeDate,

        /// <summary>
        /// UTC time and time from origin waypoint.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        UtcTimeFromOriginWaypoint,

        /// <summary>
        /// UTC time and estimated arrival Time at destination waypoint.
        /// </summary>
        [Identity(MessageIdentity.NMEA_Undefined)]
        UtcTimeToDestinationWaypoint
    }

    /// <summary>
    /// Talker identifier enum.
    /// </summary>
    public enum TalkerIdentifier
    {
        /// <summary>
        /// None.
        /// </summary>
        None = 0,

        /// <summary>
        /// Autopilot Magnetic.
        /// </summary>
        AutopilotMagnetic = ('P' << 8) + 'A',

        /// <summary>
        /// Autopilot Gyro.
        /// </summary>
        AutopilotGyro = ('G' << 8) + 'A',

        /// <summary>
        /// Communications Digital Selective Calling(DSC).
        /// </summary>
        CommunicationsDigitalSelectiveCalling = ('D' << 8) + 'C',

        /// <summary>
        /// Communications Beacon receiver.
        /// </summary>
        CommunicationsBeaconReceiver = ('R' << 8) + 'C',

        /// <summary>
        /// Communications Satellite.
        /// </summary>
        CommunicationsSatellite = ('S' << 8) + 'C',

        /// <summary>
        /// Communications Radio telelphone(MF/HF).
        /// </summary>
        CommunicationsRadioAndTelephoneMfHf = ('T' << 8) + 'C',

        /// <summary>
        /// Communications Radio telelphone(VHF).
        /// </summary>
        CommunicationsRadioAndTelephoneVhf = ('V' << 8) + 'C',

        /// <summary>
        /// Communications Scanning receiver.
        /// </summary>
        CommunicationsScanningReceiver = ('X' << 8) + 'C',

        /// <summary>
        /// Decca Navigation.
        /// </summary>
        DeccaNavigation = ('E' << 8) + 'D',

        /// <summary>
        /// Direction finder.
        /// </summary>
        DirectionFinder = ('F' << 8) + 'D',

        /// <summary>
        /// Electronic Chart Display & Information System(ECDIS).
        /// </summary>
        ElectronicChartDisplayInformationSystem = ('C' << 8) + 'E',

        /// <summary>
        /// Emergency Positions Indicating Radio Beacon(EPIRB).
        /// </summary>
        EmergencyPositionIndicatingBeacon = ('P' << 8) + 'E',

        /// <summary>
        /// Engine room monitoring systems.
        /// </summary>
        EngineRoomMonitoringSystems = ('R' << 8) + 'E',

        /// <summary>
        /// Global Positioning System(GPS).
        /// </summary>
        GlobalPositioningSystem = ('P' << 8) + 'G',

        /// <summary>
        /// Magnetic Compass.
        /// </summary>
        HeadingMagneticCompass = ('C' << 8) + 'H',

        /// <summary>
        /// North Seeking Gyro.
        /// </summary>
        HeadingNorthSeekingGyro = ('E' << 8) + 'H',

        /// <summary>
        /// Non North Seeking Gyro.
        /// </summary>
        HeadingNonNorthSeekingGyro = ('N' << 8) + 'H',

        /// <summary>
        /// Integrated instrumentation.
        /// </summary>
        IntegratedInstrumentation = ('I' << 8) + 'I',

        /// <summary>
        /// Integrated navigation.
        /// </summary>
        IntegratedNavigation = ('N' << 8) + 'I',

        /// <summary>
        /// Loran-A.
        /// </summary>
        LoranA = ('A' << 8) + 'L',

        /// <summary>
        /// Loran-C.
        /// </summary>
        LoranC = ('C' << 8) + 'L',

        /// <summary>
        /// Omega Navigation System.
        /// </summary>
        OmegaNavigationSystem = ('M' << 8) + 'O',

        /// <summary>
        /// Radar ARPA status.
        /// </summary>
        RadarArpa = ('A' << 8) + 'R',

        /// <summary>
        /// Sounder, depth.
        /// </summary>
        SounderDepth = ('S' << 8) + 'D',

        /// <summary>
        /// Electronic positioning system, other/general.
        /// </summary>
        ElectronicPositioningSystem = ('N' << 8) + 'S',

        /// <summary>
        /// Sounder, scanning.
        /// </summary>
        SounderScanning = ('S' << 8) + 'S',

        /// <summary>
        /// Turn rate indicator.
        /// </summary>
        TurnRateIndicator = ('I' << 8) + 'T',

        /// <summary>
        /// Transit Navigation System.
        /// </summary>
        TransitNavigationSystem = ('R' << 8) + 'T',

        /// <summary>
        /// Velocity Sensor, Doppler, other/general.
        /// </summary>
        VelocitySensorDoppler = ('D' << 8) + 'V',

        /// <summary>
        /// Velocity Sensor, Speed Log, water, magnetic.
        /// </summary>
        VelocitySensorSpeedLogWaterMagnetic = ('M' << 8) + 'V',

        /// <summary>
        /// Velocity Sensor, Speed Log, water, mechanical.
        /// </summary>
        VelocitySensorSpeedLogWaterMechanical = ('W' << 8) + 'V',

        /// <summary>
        /// Weather instruments.
        /// </summary>
        WeatherInstruments = ('I' << 8) + 'W',

        /// <summary>
        /// Transducer.
        /// </summary>
        Transducer = ('X' << 8) + 'Y',

        /// <summary>
        /// Timekeeper, atomic clock.
        /// </summary>
        TimekeeperAtomicClock = ('A' << 8) + 'Z',

        /// <summary>
        /// Timekeeper, chronometer.
        /// </summary>
        TimekeeperChronometer = ('C' << 8) + 'Z',

        /// <summary>
        /// Timekeeper, quartz.
        /// </summary>
        TimekeeperQuartz = ('Q' << 8) + 'Z',

        /// <summary>
        /// Timekeeper, radio-update.
        /// </summary>
        TimekeeperRadioUpdate = ('V' << 8) + 'Z'
    }

    /// <summary>
    /// Manufacturer identifier enum.
    /// </summary>
    public enum ManufacturerIdentifier
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,

        /// <summary>
        /// Ericsson Corporation.
        /// </summary>
        EricssonCorporation = ('C' << 16) + ('R' << 8) + 'E',

        /// <summary>
        /// Dorleren Corporation.
        /// </summary>
        DorlerenCorporation = ('M' << 16) + ('R' << 8) + 'G',

        /// <summary>
        /// Hewlett Packard.
        /// </summary>
        HewlettPackard = ('P' << 16) + ('K' << 8) + 'H',

        /// <summary>
        /// Magellan Corporation.
        /// </summary>
        MagellanCorporation = ('N' << 16) + ('G' << 8) + 'M',

        /// <summary>
        /// Pritatro.
        /// </summary>
        Pritatro = ('T' << 16) + ('O' << 8) + 'M',

        /// <summary>
        /// Martech, Inc.
        /// </summary>
        MartechInc = ('K' << 16) + ('T' << 8) + 'M',

        /// <summary>
        /// Rockwell International.
        /// </summary>
        RockwellInternational = ('I' << 16) + ('W' << 8) + 'R',

        /// <summary>
        /// Starlink.
        /// </summary>
        Starlink = ('I' << 16) + ('L' << 8) + 'S',

        /// <summary>
        /// Trimble Navigation.
        /// </summary>
        TrimbleNavigation = ('L' << 16) + ('N' << 8) + 'T'
    }

    /// <summary>
    /// Mode indicators.
    /// </summary>
    public enum ModeIndicator
    {
        /// <summary>
        /// None.
        /// </summary>
        None = '\0',

        /// <summary>
        /// Autonomous.
        /// </summary>
        Autonomous = 'A',

        /// <summary>
        /// Differential.
        /// </summary>
        Differential = 'D',

        /// <summary>
        /// Estimated (dead calculation).
        /// </summary>
        Estimated = 'E',

        /// <summary>
        /// Not valid.
        /// </summary>
        NotValid = 'N',

        /// <summary>
        /// Simulator.
        /// </summary>
        Simulator = 'S',

        // The names 363's NMEA position composers use for the values above (matched by meaning).
        Unknown = None,
        NoFix = NotValid,
        Simulated = Simulator
    }
}
