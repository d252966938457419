/*
 * Mail port used by the email use cases: sending a code, and sending a message with one optional
 * attachment or a sequence of them.
 */
using Valvidor.Notificaciones.Domain.Comun;

namespace Valvidor.Notificaciones.UsesCases.Servicios;

public interface IServicioCorreo
{
    /// <summary>
    /// EnviarCodigoEmailUseCase treats any non-null string reply as sent.
    /// </summary>
    Task<string> EnviarCodigoEmail(string correoElectronico, string nombre);
    Task<bool> EnviarEmail(string recipiente, string asunto, string texto, NamedStream? adjunto = null, bool isHtml = false);
    Task<bool> EnviarEmail(string recipiente, string asunto, string texto, IEnumerable<NamedStream> adjuntos, bool isHtml = false);
}
