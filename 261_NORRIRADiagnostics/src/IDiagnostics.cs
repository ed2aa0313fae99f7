namespace NORRIRA.Diagnostics
{
    // ------------------------------------------------------------------
    /// <summary>
    /// This enumeration describes supported OS types.
    /// </summary>
    // ------------------------------------------------------------------
    public enum OSType
    {
        /// <summary>
        /// XP is 0, so an unset OSType field reads as XP rather than Unsupported.
        /// </summary>
        XP,
        Vista,
        Windows7,
        Unsupported
    }

    // ------------------------------------------------------------------
    /// <summary>
    /// This enumeration describes diagnostics categories.
    /// </summary>
    // ------------------------------------------------------------------
    public enum CategoryType
    {
        /// <summary>
        /// None is 0, so an unset CategoryType field reads as None.
        /// </summary>
        None,
        Registry,
        Hardware
    };

    // ------------------------------------------------------------------
    /// <summary>
    /// This enumeration describes diagnostics types.
    /// </summary>
    // ------------------------------------------------------------------
    public enum DiagnosticsType
    {
        /// <summary>
        /// Values run from 0 for AdminRights to 11 for MaximumConfiguration in declaration order.
        /// Inserting a member shifts every later value, so add new ones at the end if these numbers
        /// are stored.
        /// </summary>
        AdminRights,
        AutoPlay,
        Performance,
        Documents,
        Firewall,
        Ipv6,
        PowerManagement,
        Screensaver,
        Update,
        WMPSync,
        MinimumConfiguration,
        MaximumConfiguration
    }

    // ------------------------------------------------------------------
    /// <summary>
    /// This enumeration describes diagnostics severity constants.
    /// </summary>
    // ------------------------------------------------------------------
    public enum SeverityType
    {
        /// <summary>
        /// None is set to -1 so that Blank becomes 0, the default of an unset SeverityType field.
        /// The rest rise by one each, from Minimum at 1 to Critical at 5, so severities can be
        /// compared with &lt; and &gt;.
        /// </summary>
        None = -1,
        Blank,
        Minimum,
        Low,
        Medium,
        High,
        Critical
    }

    // ------------------------------------------------------------------
    /// <summary>
    /// This enumeration describes diagnostics status constants.
    /// </summary>
    // ------------------------------------------------------------------
    public enum StatusType
    {
        /// <summary>
        /// Diagnostics suite has not read this issue yet.
        /// </summary>
        NotRun,
        /// <summary>
        /// Diagnostics suite runs, does not detect any issues.
        /// </summary>
        Ok,
        /// <summary>
        /// Diagnostics suite runs, does detect an issue.
        /// </summary>
        NotOk
    }

    /// <summary>
    /// The diagnostics interface defines an abstraction interface
    /// for issue classes.
    /// </summary>
    public interface IDiagnostics
    {
        #region properties
        /// <summary>
        /// This read-only property gets the issue description.
        /// </summary>
        string Description { get; }

        /// <summary>
        /// This read-only property gets the severity value.
        /// </summary>
        SeverityType Severity { get; }

        /// <summary>
        /// This read-only property gets the issue name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// This read-only property returns true if the issue can be fixed.
        /// </summary>
        bool CanFix { get; }

        /// <summary>
        /// This read-only property gets the issue detection status.
        /// </summary>
        StatusType Status { get; }

        /// <summary>
        /// This read-only property gets the issue detection status text.
        /// </summary>
        string StatusText { get; }

        /// <summary>
        /// This read-only property gets the issue category.
        /// </summary>
        CategoryType Category { get; }

        /// <summary>
        /// This read-only property returns true if the issue state has been
        /// changed.
        /// </summary>
        bool CanRestore { get; }

        /// <summary>
        /// This read-only property gets the fix how-to data.
        /// </summary>
        string FixHowTo { get; }

        /// <summary>
        /// This read-only property gets the additional description.
        /// </summary>
        string DescriptionAdditional { get; }

        /// <summary>
        /// This read-only property defines that the OS must be restarted after the diagnostics is run.
        /// </summary>
        bool NeedsReboot { get; }
        #endregion

        #region public methods
        /// <summary>
        /// This method detects the issue.
        /// </summary>
        /// <returns>true - issue detected; otherwise - false</returns>
        bool Detect();

        /// <summary>
        /// This method fixes the issue.
        /// </summary>
        /// <returns>true - issue fixed; otherwise - false</returns>
        bool Fix();

        /// <summary>
        /// This method returns a report string for a diagnostics class.
        /// </summary>
        /// <returns>Report string</returns>
        string Report();

        /// <summary>
        /// This method restores changes in the system made by diagnostics.
        /// </summary>
        /// <returns>true - if the changes are restored yet</returns>
        bool Restore();
        #endregion
    }
}
