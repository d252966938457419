/*
 * Contract for sending an outgoing message through the Whatssap service, picking message kind and
 * sender by enum and passing a parameter list.
 */
using Valvidor.Notificaciones.Domain.Comun;

namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IEnviarMensajeDeSalidaWhatssap
{
    Task<bool> ExecuteAsync(string recipient, List<string> parametros, MensajeDeSalidaEnum mensajeDeSalida, RemitenteMensajeDeSalidaEnum sender);
}
