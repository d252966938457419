/*
 * Sends an interactive address message by forwarding recipient and parameter list to the Whatssap
 * service and returning its boolean; it implements two interfaces so that either one resolves to
 * this code.
 */
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class EnviarMensajeIteractivoDireccionUseCase : IEnviarMensajeIteractivoDireccionWhatssap, IEnviarMensajeIteractivoDireccionWhatsapp
{
    private readonly IServicioWhatssap _servicioWhatssap;

    public EnviarMensajeIteractivoDireccionUseCase(IServicioWhatssap servicioWhatssap)
    {
        _servicioWhatssap = servicioWhatssap;
    }
    
    public async Task<bool> ExecuteAsync(string recipient, List<string> parametros)
    {
        return await _servicioWhatssap.EnviarMensajeIteractivoDireccion(recipient, parametros);
    }
}
