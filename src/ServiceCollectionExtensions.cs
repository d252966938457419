/*
 * Registers the use cases with the dependency-injection container, mapping each listed contract
 * interface to its class with scoped lifetime, so one instance is made per scope for each
 * registration.
 */
using Microsoft.Extensions.DependencyInjection;
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public static class ServiceCollectionExtensions
{
    /// <summary>
    /// Call once at startup before the provider is built; a second call appends duplicates, and a
    /// single resolve then returns the last registration.
    /// </summary>
    public static void AddUseCases(this IServiceCollection services)
    {
        // The service interfaces these classes take in their constructors are not registered in
        // this method and must be added to the same collection before any use case is resolved.
        services.AddScoped<IObtenerCertificadoFirmaDocumentoBase64, ObtenerCertificadoFirmaDocumentoBase64UseCase>();
        // Registering one class under two interfaces gives two distinct instances within the same
        // scope, not a shared one; the same holds for the outgoing-message and interactive-address
        // pairs.
        services.AddScoped<IObtenerStreamImagenWhatssap, ObtenerStreamImagenUseCase>();
        services.AddScoped<IObtenerStreamImagenWhatsapp, ObtenerStreamImagenUseCase>();
        services.AddScoped<IConsultaProcesosContrato, ConsultaProcesosContratoUseCase>();
        services.AddScoped<IEnviarCodigoEmail, EnviarCodigoEmailUseCase>();
        services.AddScoped<IEnviarCodigoSMS, EnviarCodigoSMSUseCase>();
        services.AddScoped<IEnviarCodigoVoz, EnviarCodigoVozUseCase>();
        services.AddScoped<IEnviarContratoComercio, EnviarContratoComercioUseCase>();
        services.AddScoped<IEnviarContrato, EnviarContratoUseCase>();
        services.AddScoped<IEnviarEmail, EnviarEmailUseCase>();
        services.AddScoped<IEnviarMensajeDeSalidaWhatssap, EnviarMensajeDeSalidaUseCase>();
        services.AddScoped<IEnviarMensajeDeSalidaWhatsapp, EnviarMensajeDeSalidaUseCase>();
        services.AddScoped<IEnviarMensajeIteractivoDireccionWhatssap, EnviarMensajeIteractivoDireccionUseCase>();
        services.AddScoped<IEnviarMensajeIteractivoDireccionWhatsapp, EnviarMensajeIteractivoDireccionUseCase>();
        services.AddScoped<IFirmarDocumento, FirmarDocumentoUseCase>();
        services.AddScoped<IReEnviarOTPSMS, ReEnviarOTPSMSUseCase>();
        services.AddScoped<IReEnviarOTPVoz, ReEnviarOTPVozUseCase>();
        services.AddScoped<IValidarRepresentanteValvidorContratoDeVentaComercios, ValidarRepresentanteValvidorContratoDeVentaComerciosUseCase>();
        services.AddScoped<IVerificarOTPSMS, VerificarOTPSMSUseCase>();
        services.AddScoped<IVerificarOTPVoz,VerificarOTPVozUseCase>();
        services.AddScoped<INotificarActualizacionProspecto, NotificarActualizacionProspectoUseCase>();
        services.AddScoped<IObtenerTemplateConfiguracion, ObtenerTemplateConfiguracionUsesCase>();
    }
}
