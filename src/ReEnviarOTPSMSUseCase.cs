/*
 * Resends an SMS one-time code identified by token id through the SMS service and returns the
 * service's boolean unchanged.
 */
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class ReEnviarOTPSMSUseCase : IReEnviarOTPSMS
{
    private readonly IServicioSMS _servicioSMS;

    public ReEnviarOTPSMSUseCase(IServicioSMS servicioSMS)
    {
        _servicioSMS = servicioSMS;
    }

    public async Task<bool> ExecuteAsync(string tokenId)
    {
        return await _servicioSMS.ReEnviarOTPSMS(tokenId);
    }
}
