/*
 * Contract for verifying a voice-call one-time token under its token id, answering with a boolean.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IVerificarOTPVoz
{
    Task<bool> ExecuteAsync(string tokenId, string token);
}
