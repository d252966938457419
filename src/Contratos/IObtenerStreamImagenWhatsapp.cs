/*
 * Declares one asynchronous operation that yields a Stream for a URL string.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

using System.IO;
using System.Threading.Tasks;

public interface IObtenerStreamImagenWhatsapp
{
    Task<Stream> ExecuteAsync(string url);
}
