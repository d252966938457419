/*
 * Declares one asynchronous operation that takes a recipient, string parameters, and message and
 * sender enum values, and returns a bool.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

using System.Collections.Generic;
using System.Threading.Tasks;
using Valvidor.Notificaciones.Domain.Comun;

public interface IEnviarMensajeDeSalidaWhatsapp
{
    Task<bool> ExecuteAsync(string recipient, List<string> parametros, MensajeDeSalidaEnum mensajeDeSalida, RemitenteMensajeDeSalidaEnum sender);
}
