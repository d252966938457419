/*
 * Contract for sending an email as plain text or, when isHtml is true, as HTML, with one optional
 * attachment or a sequence of them.
 */
using Valvidor.Notificaciones.Domain.Comun;

namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IEnviarEmail
{
    Task<bool> ExecuteAsync(string recipiente, string asunto, string texto, NamedStream? adjunto = null, bool isHtml = false);
    Task<bool> ExecuteAsync(string recipiente, string asunto, string texto, IEnumerable<NamedStream> adjuntos, bool isHtml = false);
}
