/*
 * Sends a code by SMS through the SMS service and returns the service's string reply unchanged,
 * with no check or conversion applied to it.
 */
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class EnviarCodigoSMSUseCase : IEnviarCodigoSMS
{
    private readonly IServicioSMS _servicioSMS;

    public EnviarCodigoSMSUseCase(IServicioSMS servicioSMS)
    {
        _servicioSMS = servicioSMS;
    }

    public async Task<string> ExecuteAsync(string numeroCelular)
    {
        return await _servicioSMS.EnviarCodigoSMS(numeroCelular);
    }
}
