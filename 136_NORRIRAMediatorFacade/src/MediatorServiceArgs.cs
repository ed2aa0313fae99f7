namespace NORRIRA.Mediator.Facade;

using System;

/// <summary>
///     <para>Class defining the mediator arguments used if mediator will be run as a Windows service.</para>
/// </summary>
public sealed class MediatorServiceArgs
{
    /// <summary>
    ///     <para>Gets or sets the value that defines if the mediator service should be started if it is not yet started.</para>
    ///     <para>Default value is <see langword="false"/>.</para>
    /// </summary>
    public bool EnsureServiceStarted { get; private set; }

    /// <summary>
    ///     <para>Gets or sets the value that defines if service watch-dog should be used.</para>
    ///     <para>Default value is <see langword="false"/>.</para>
    /// </summary>
    public bool UseServiceWatchDog { get; set; }

    /// <summary>
    ///     <para>Gets or sets the <see cref="Action"/> to execute when service is stopped.</para>
    /// </summary>
    public Action ServiceStopped { get; private set; }

    /// <summary>
    ///     <para>If set to <see langword="true"/>, the service will be hosted in a console window when started by an interactive user.</para>
    ///     <para>Default value is <see langword="false"/>.</para>
    /// </summary>
    public bool UseServiceConsoleHost { get; set; }

    /// <summary>
    ///     <para>Gets or sets the value that defines if update manager for the mediator service should be used.</para>
    ///     <para>Default value is <see langword="false"/>.</para>
    /// </summary>
    public bool UseUpdateManager { get; private set; }

    /// <summary>
    ///     <para>Creates an instance of <see cref="MediatorServiceArgs"/>.</para>
    /// </summary>
    /// <param name="ensureServiceStarted">
    ///     <para>Gets or sets the value that defines if the mediator service should be started if it is not yet started.</para>
    ///     <para>Default value is <see langword="false"/>.</para>
    /// </param>
    /// <param name="useServiceWatchDog">
    ///     <para>Gets or sets the value that defines if service watch-dog should be used.</para>
    ///     <para>Default value is <see langword="false"/>.</para>
    /// </param>
    /// <param name="serviceStopped">
    ///     <para>Gets or sets the <see cref="Action"/> to execute when service is stopped.</para>
    ///     <para>Default value is <see langword="null"/>.</para>
    /// </param>
    /// <param name="useServiceConsoleHost">
    ///     <para>If set to <see langword="true"/>, the service will be hosted in a console window when started by an interactive user.</para>
    ///     <para>Default value is <see langword="false"/>.</para>
    /// </param>
    /// <param name="useUpdateManager">
    ///     <para>Gets or sets the value that defines if update manager for the mediator service should be used.</para>
    ///     <para>Default value is <see langword="false"/>.</para>
    /// </param>
    /// <returns>
    ///     <para>The newly created instance of <see cref="MediatorServiceArgs"/>.</para>
    /// </returns>
    public static MediatorServiceArgs Create(bool ensureServiceStarted = false, bool useServiceWatchDog = false, Action serviceStopped = null, bool useServiceConsoleHost = false, bool useUpdateManager = false)
    {
        return new MediatorServiceArgs(
                ensureServiceStarted,
                useServiceWatchDog,
                serviceStopped ?? (() => { }),
                useServiceConsoleHost,
                useUpdateManager);
    }

    private MediatorServiceArgs(bool ensureServiceStarted, bool useServiceWatchDog, Action serviceStopped, bool useServiceConsoleHost, bool useUpdateManager)
    {
        if (serviceStopped == null)
        {
            throw new ArgumentNullException(nameof(serviceStopped));
        }

        EnsureServiceStarted = ensureServiceStarted;
        UseServiceWatchDog = useServiceWatchDog;
        ServiceStopped = serviceStopped;
        UseServiceConsoleHost = useServiceConsoleHost;
        UseUpdateManager = useUpdateManager;
    }

}
