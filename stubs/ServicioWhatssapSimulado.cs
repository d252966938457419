// Stand-in for the WhatsApp Business API, which can't be had here: messages are written to
// standard output; images are really fetched over HTTP.
using Valvidor.Notificaciones.Domain.Comun;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.Stubs;

/// <summary>
/// Fetches images with HttpClient and writes each WhatsApp message to standard output; an empty
/// recipient or session id is refused.
/// </summary>
public class ServicioWhatssapSimulado : IServicioWhatssap
{
    private static readonly HttpClient _httpClient = new();

    public Task<Stream> ObtenerStreamImagen(string url) => _httpClient.GetStreamAsync(url);

    public Task<bool> NotificarActualizacionProspecto(string sesionId) =>
        Escribir(sesionId, $"[WhatsApp] Prospecto actualizado en la sesión {sesionId}");

    public Task<bool> EnviarMensajeDeSalida(string recipient, List<string> parametros, MensajeDeSalidaEnum mensajeDeSalida, RemitenteMensajeDeSalidaEnum sender) =>
        Escribir(recipient, $"[WhatsApp a {recipient}] Mensaje {mensajeDeSalida} de {sender}: {string.Join(", ", parametros)}");

    public Task<bool> EnviarMensajeIteractivoDireccion(string recipient, List<string> parametros) =>
        Escribir(recipient, $"[WhatsApp a {recipient}] Solicitud de dirección: {string.Join(", ", parametros)}");

    private static Task<bool> Escribir(string destino, string mensaje)
    {
        if (string.IsNullOrWhiteSpace(destino))
            return Task.FromResult(false);

        Console.WriteLine(mensaje);
        return Task.FromResult(true);
    }
}
