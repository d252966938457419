/*
 * Contract for fetching the image at a given URL as a stream.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IObtenerStreamImagenWhatssap
{
    Task<Stream> ExecuteAsync(string url);
}
