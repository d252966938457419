/*
 * Verifies a voice-call one-time code through the call service.
 */
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class VerificarOTPVozUseCase : IVerificarOTPVoz
{
    private readonly IServicioLlamada _servicioLlamada;

    public VerificarOTPVozUseCase(IServicioLlamada servicioLlamada)
    {
        _servicioLlamada = servicioLlamada;
    }
    
    /// <summary>
    /// Returns the service's task directly instead of awaiting it, so an exception thrown before
    /// that task exists surfaces at the call itself.
    /// </summary>
    public Task<bool> ExecuteAsync(string tokenId, string token)
    {
        return _servicioLlamada.VerificarOTPVoz(tokenId, token);
    }
}
