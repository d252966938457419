/*
 * Verifies an SMS one-time code by passing the token id and token to the SMS service and returning
 * the service's boolean as given.
 */
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class VerificarOTPSMSUseCase : IVerificarOTPSMS
{
    private readonly IServicioSMS _servicioSMS;

    public VerificarOTPSMSUseCase(IServicioSMS servicioSMS)
    {
        _servicioSMS = servicioSMS;
    }
    
    public async Task<bool> ExecuteAsync(string tokenId, string token)
    {
        return await _servicioSMS.VerificarOTPSMS(tokenId, token);
    }
}
