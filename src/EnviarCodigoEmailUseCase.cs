/*
 * Sends a code by email through the mail service and turns the service's string reply into a
 * boolean for the caller.
 */
using Valvidor.Notificaciones.Domain.Comun;
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class EnviarCodigoEmailUseCase : IEnviarCodigoEmail
{
    private readonly IServicioCorreo _emailService;
    
    public EnviarCodigoEmailUseCase(IServicioCorreo emailService)
    {
        _emailService = emailService;
    }

    public async Task<bool> ExecuteAsync(string correoElectronico, string nombre)
    {
        var codigoEnviado = await _emailService.EnviarCodigoEmail(correoElectronico, nombre);

        // Any non-null reply counts as sent, an empty string included; only a null reply gives
        // false.
        if (codigoEnviado != null)
            return true;
        
        return false;
    }
}
