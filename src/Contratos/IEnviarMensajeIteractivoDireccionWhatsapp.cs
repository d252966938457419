/*
 * Declares one asynchronous operation that takes a recipient and string parameters and returns a
 * bool.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

using System.Collections.Generic;
using System.Threading.Tasks;

public interface IEnviarMensajeIteractivoDireccionWhatsapp
{
    Task<bool> ExecuteAsync(string recipient, List<string> parametros);
}
