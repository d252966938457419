/*
 * Reports a prospect update for a session by passing the session id to the Whatssap service and
 * returning its boolean, adding no checks of its own.
 */
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class NotificarActualizacionProspectoUseCase : INotificarActualizacionProspecto
{
    private readonly IServicioWhatssap _servicioWhatssap;

    public NotificarActualizacionProspectoUseCase(IServicioWhatssap servicioWhatssap)
    {
        _servicioWhatssap = servicioWhatssap;
    }
    
    public async Task<bool> ExecuteAsync(string sesionId)
    {
        return await _servicioWhatssap.NotificarActualizacionProspecto(sesionId);
    }
}
