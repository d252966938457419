/*
 * Signing port that signs a base64 PDF for a person, returning three strings, and fetches a
 * document certificate as base64.
 */
namespace Valvidor.Notificaciones.UsesCases.Servicios;

public interface IServicioFirmaDocumento
{
    Task<(string, string, string)> FirmarDocumento(Guid personaId, string personaNombre, string personaApellido, string personaIdentificacion, string pdfBase64);
    Task<string> ObtenerCertificadoFirmaDocumentoBase64(string idTransaccion, string idDocumento);
}
