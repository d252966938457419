/*
 * Contract for the Whatssap interactive address message, sent to a recipient with a parameter
 * list.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IEnviarMensajeIteractivoDireccionWhatssap
{
    Task<bool> ExecuteAsync(string recipient, List<string> parametros);
}
