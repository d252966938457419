/*
 * Sends an outgoing Whatssap message by passing recipient, parameters, message kind and sender
 * straight to the Whatssap service. The class implements two interfaces and is registered under
 * both, so callers of either contract reach this same code.
 */
using Valvidor.Notificaciones.Domain.Comun;
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class EnviarMensajeDeSalidaUseCase : IEnviarMensajeDeSalidaWhatssap, IEnviarMensajeDeSalidaWhatsapp
{
    private readonly IServicioWhatssap _servicioWhatssap;

    public EnviarMensajeDeSalidaUseCase(IServicioWhatssap servicioWhatssap)
    {
        _servicioWhatssap = servicioWhatssap;
    }
    
    public async Task<bool> ExecuteAsync(string recipient, List<string> parametros, MensajeDeSalidaEnum mensajeDeSalida, RemitenteMensajeDeSalidaEnum sender)
    {
        return await _servicioWhatssap.EnviarMensajeDeSalida(recipient, parametros, mensajeDeSalida, sender);
    }
}
