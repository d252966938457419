/*
 * Sends an email through the mail service, with one overload per attachment shape; each forwards
 * its arguments unchanged and returns the service's boolean.
 */
using Valvidor.Notificaciones.Domain.Comun;
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class EnviarEmailUseCase : IEnviarEmail
{
    private readonly IServicioCorreo _emailService;

    public EnviarEmailUseCase(IServicioCorreo emailService)
    {
        _emailService = emailService;
    }
    
    /// <summary>
    /// Passes adjunto as given, null by default, so how a missing attachment is handled rests with
    /// the mail service.
    /// </summary>
    public async Task<bool> ExecuteAsync(string recipiente, string asunto, string texto, NamedStream? adjunto = null, bool isHtml = false)
    {
        return await _emailService.EnviarEmail(recipiente, asunto, texto, adjunto, isHtml);
    }
    
    /// <summary>
    /// Overload resolution picks this one for any IEnumerable of NamedStream, including an empty
    /// one.
    /// </summary>
    public async Task<bool> ExecuteAsync(string recipiente, string asunto, string texto, IEnumerable<NamedStream> adjuntos, bool isHtml = false)
    {
        return await _emailService.EnviarEmail(recipiente, asunto, texto, adjuntos, isHtml);
    }
}
