/*
 * Contract for resending an SMS one-time code by token id, reporting success.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IReEnviarOTPSMS
{
    Task<bool> ExecuteAsync(string tokenId);
}
