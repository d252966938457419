/*
 * Builds a dependency-injection container the way a host would: AddUseCases, every external
 * service as an NSubstitute substitute registered as a singleton, and the real in-memory cache.
 * Tests configure a substitute through its property after construction. This works because the
 * container holds that same instance. All use cases are resolved from one scope created in the
 * constructor.
 */
using Microsoft.Extensions.DependencyInjection;
using NSubstitute;
using Valvidor.Notificaciones.Domain.Configuracion;
using Valvidor.Notificaciones.Stubs;
using Valvidor.Notificaciones.UsesCases.Repositorio;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases.Tests;

/// <summary>
/// The back end's part: AddUseCases, the services handed in as substitutes (the cache as the
/// MemoryCache stand-in), and a scope to resolve the use cases from.
/// </summary>
internal sealed class Contenedor
{
    public IServicioSMS Sms { get; } = Substitute.For<IServicioSMS>();
    public IServicioLlamada Llamada { get; } = Substitute.For<IServicioLlamada>();
    public IServicioCorreo Correo { get; } = Substitute.For<IServicioCorreo>();
    public IServicioWhatssap Whatssap { get; } = Substitute.For<IServicioWhatssap>();
    public IServicioContratoVenta ContratoVenta { get; } = Substitute.For<IServicioContratoVenta>();
    public IServicioFirmaDocumento FirmaDocumento { get; } = Substitute.For<IServicioFirmaDocumento>();
    public ITemplateConfiguracionRepository Repositorio { get; } = Substitute.For<ITemplateConfiguracionRepository>();
    public Guid AplicacionId { get; } = Guid.NewGuid();
    private readonly IServiceProvider _scope;

    public Contenedor(string? keyParametrosAplicacion = null)
    {
        var services = new ServiceCollection();
        services.AddUseCases();
        // The generic parameter is inferred from the property's interface type, so each substitute
        // is registered under its interface.
        services.AddSingleton(Sms);
        services.AddSingleton(Llamada);
        services.AddSingleton(Correo);
        services.AddSingleton(Whatssap);
        services.AddSingleton(ContratoVenta);
        services.AddSingleton(FirmaDocumento);
        services.AddSingleton(Repositorio);
        services.AddSingleton<ICacheService, ServicioCacheMemoria>();
        // With no argument the key is this container's AplicacionId, matching what tests stub on
        // the repository; any given string is used as it is.
        services.Configure<CacheConfiguracion>(c => c.KeyParametrosAplicacion = keyParametrosAplicacion ?? AplicacionId.ToString());
        _scope = services.BuildServiceProvider(validateScopes: true).CreateScope().ServiceProvider;
    }

    public T Resolver<T>() where T : notnull => _scope.GetRequiredService<T>();

    /// <summary>
    /// Same lookup by Type for tests that only have the interface at run time; like the generic
    /// one, it throws when the type isn't registered.
    /// </summary>
    public object Resolver(Type tipo) => _scope.GetRequiredService(tipo);
}
