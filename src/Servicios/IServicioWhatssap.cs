/*
 * Whatssap port used by four use cases: fetching an image stream by URL, reporting a prospect
 * update by session, and sending outgoing or interactive address messages.
 */
using Valvidor.Notificaciones.Domain.Comun;

namespace Valvidor.Notificaciones.UsesCases.Servicios;

public interface IServicioWhatssap
{
    Task<Stream> ObtenerStreamImagen(string url);
    Task<bool> NotificarActualizacionProspecto(string sesionId);
    Task<bool> EnviarMensajeDeSalida(string recipient, List<string> parametros, MensajeDeSalidaEnum mensajeDeSalida, RemitenteMensajeDeSalidaEnum sender);
    Task<bool> EnviarMensajeIteractivoDireccion(string recipient, List<string> parametros);
}
