/*
 * Resends a voice-call one-time code by passing the token id and the name to the call service and
 * returning the service's boolean without changing it.
 */
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class ReEnviarOTPVozUseCase : IReEnviarOTPVoz
{
    private readonly IServicioLlamada _servicioLlamada;

    public ReEnviarOTPVozUseCase(IServicioLlamada servicioLlamada)
    {
        _servicioLlamada = servicioLlamada;
    }
    
    public async Task<bool> ExecuteAsync(string tokenId, string nombre)
    {
        return await _servicioLlamada.ReEnviarOTPVoz(tokenId, nombre);
    }
}
