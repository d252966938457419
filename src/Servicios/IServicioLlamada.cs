/*
 * Voice-call port for sending, resending and verifying a one-time code.
 */
namespace Valvidor.Notificaciones.UsesCases.Servicios;

public interface IServicioLlamada
{
    Task<string> EnviarCodigoVoz(string numeroCelular, string nombre);
    Task<bool> ReEnviarOTPVoz(string tokenId, string nombre);
    Task<bool> VerificarOTPVoz(string tokenId, string token);
}
