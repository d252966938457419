/*
 * Contract for resending a voice-call one-time code by token id to a named person.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IReEnviarOTPVoz
{
    Task<bool> ExecuteAsync(string tokenId, string nombre);
}
