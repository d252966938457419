/*
 * Contract for verifying an SMS one-time token under its token id, answering with a boolean.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IVerificarOTPSMS
{
    Task<bool> ExecuteAsync(string tokenId, string token);
}
