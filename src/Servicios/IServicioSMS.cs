/*
 * SMS port for sending a one-time code to a phone, then resending or verifying it by token id.
 */
namespace Valvidor.Notificaciones.UsesCases.Servicios;

public interface IServicioSMS
{
    Task<string> EnviarCodigoSMS(string numeroCelular);
    Task<bool> ReEnviarOTPSMS(string tokenId);
    Task<bool> VerificarOTPSMS(string tokenId, string token);
}
