/*
 * Contract for signing a base64 PDF for a person, returning transaction id, document id and an
 * optional base64 certificate.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IFirmarDocumento
{
    Task<(string idTransaccion, string idDocumento, string? certificadoBase64)> ExecuteAsync(Guid personaId, string nombrePersona, string apellidoPersona, string identificacionPersona, string pdfBase64);
}
