/*
 * Contract for fetching a signed document's certificate as base64 from its transaction and
 * document ids.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IObtenerCertificadoFirmaDocumentoBase64
{
    Task<string> ExecuteAsync(string idTransaccion, string idDocumento);
}
