namespace NORRIRA.Mediator.Facade;
using System;
using NORRIRA.Domain;
using NORRIRA.Domain.License;

/// <summary>
///     Class defining the arguments of a Mediator.
/// </summary>
public class MediatorArgs
{
    /// <summary>
    ///     <para>Defines a mediator provider.</para>
    /// </summary>
    public enum Provider
    {
        /// <summary>
        ///     <para>None.</para>
        /// </summary>
        None = 0, // 0x00000000

        /// <summary>
        ///     <para>Primary mediator.</para>
        /// </summary>
        Primary = 1,

        /// <summary>
        ///     <para>Secondary mediator.</para>
        /// </summary>
        Secondary = 2,

        // Other names of the two: the default (primary) mediator is the direct connection to the NORRIRA
        // licensing, the secondary one the HASP key ("/hasp" on the programs' command lines, which choose them
        // as Primary and Secondary).
        Direct = Primary,
        NorriraLicencing = Primary,
        Hasp = Secondary
    }

    private Action<string, Func<string, bool>> _procedure;

    private ProductCapability _productCapability;

    private Version _version;

    private DomainResolver _domainResolver;

    private MediatorCallback _mediatorCallback;

    private MediatorServiceArgs _mediatorServiceArgs;

    private Provider _preferredProvider;

    /// <summary>
    ///     Gets or sets the connected mediator provider.
    /// </summary>
    /// <value>
    ///     The mediator provider that has been connected. If not connected, the value returned will be <see cref="Provider.None"/>.
    /// </value>
    public Provider ConnectedProvider { get; internal set; }

    internal Action<string, Func<string, bool>> Procedure
    {
        get => _procedure;
        private set => _procedure = value;
    }

    internal ProductCapability Capability
    {
        get => _productCapability;
        private set => _productCapability = value;
    }

    internal Version Version
    {
        get => _version;
        private set => _version = value;
    }

    internal DomainResolver DomainResolver
    {
        get => _domainResolver;
        private set => _domainResolver = value;
    }

    internal MediatorCallback Callback
    {
        get => _mediatorCallback;
        private set => _mediatorCallback = value;
    }

    internal MediatorServiceArgs ServiceArgs
    {
        get => _mediatorServiceArgs;
        private set => _mediatorServiceArgs = value;
    }

    internal Provider PreferredProvider
    {
        get => _preferredProvider;
        private set => _preferredProvider = value;
    }

    /// <summary>
    /// <para>Creates an instance of <see cref="MediatorArgs"/>.</para>
    /// </summary>
    /// <param name="procedure">
    /// <para>Resource access authorization request handler.</para>
    /// <para><value>procedure</value> should specify the way by which the authorization request should be processed.</para>
    /// <para>The <c>string</c> value contains the target of the authorization request.</para>
    /// <para>The <c>Func&lt;string, bool&gt;</c> is the verification procedure. This <see langword="delegate"/> can be called by the executer of <value>procedure</value> to authenticate the authorization request.</para>
    /// </param>
    /// <param name="productCapability">Represents the licenses and capabilities of your main product.</param>
    /// <param name="version"><para>The version number of your product.</para></param>
    /// <param name="mediatorCallback">
    /// <para>The mediator callback used for events during mediator operations.</para>
    /// <para>Default value is <see langword="null"/>.</para>
    /// </param>
    /// <param name="mediatorServiceStatus">
    /// <para>Apply if the mediator is to be run as a Windows service.</para>
    /// <para>Default value is <see langword="null"/>.</para>
    /// </param>
    /// <param name="domainResolver">
    /// <para>Resolves mediator domains.</para>
    /// <para>Default value is <see langword="null"/>.</para>
    /// </param>
    /// <param name="preferredProvider">
    /// <para>Defines a preferred mediator provider.</para>
    /// <para>Default value is <see cref="Provider.Primary"/>.</para>
    /// </param>
    /// <returns>
    /// <para>The newly created instance of <see cref="MediatorArgs"/>.</para>
    /// </returns>
    public static MediatorArgs Create(Action<string, Func<string, bool>> procedure, ProductCapability productCapability, Version version, MediatorCallback mediatorCallback = null, MediatorServiceArgs mediatorServiceStatus = null, DomainResolver domainResolver = null, Provider preferredProvider = Provider.Primary)
    {
        return new MediatorArgs(procedure, productCapability, version, domainResolver, mediatorCallback, mediatorServiceStatus, preferredProvider);
    }

    private MediatorArgs(
      Action<string, Func<string, bool>> procedure,
      ProductCapability productCapability,
      Version version,
      DomainResolver domainResolver,
      MediatorCallback mediatorCallback,
      MediatorServiceArgs mediatorServiceArgs,
      Provider preferredProvider)
    {
        if (procedure == null)
        {
            throw new ArgumentNullException(nameof(procedure));
        }

        if (productCapability == null)
        {
            throw new ArgumentNullException(nameof(productCapability));
        }

        if (version == null)
        {
            throw new ArgumentNullException(nameof(version));
        }

        if (mediatorCallback == null)
        {
            throw new ArgumentNullException(nameof(mediatorCallback));
        }

        if (mediatorServiceArgs == null)
        {
            throw new ArgumentNullException(nameof(mediatorServiceArgs));
        }

        if (preferredProvider == Provider.None)
        {
            throw new ArgumentException(Constants.MEDIATOR_EXCEPTION_10, nameof(preferredProvider));
        }

        this.Procedure = procedure;
        this.Capability = productCapability;
        this.Version = version;
        this.DomainResolver = domainResolver;
        this.Callback = mediatorCallback;
        this.ServiceArgs = mediatorServiceArgs;
        this.PreferredProvider = preferredProvider;
        ConnectedProvider = Provider.None;
    }
}
