// Stand-in for the document-signing provider, which can't be had here: the certificate is a
// base64 text that names the signer and the SHA-256 hash of the PDF, kept in memory.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.Stubs;

/// <summary>
/// Signs a base64 PDF by hashing its bytes, and keeps each certificate under its transaction and
/// document ids.
/// </summary>
public class ServicioFirmaDocumentoSimulado : IServicioFirmaDocumento
{
    private readonly ConcurrentDictionary<(string idTransaccion, string idDocumento), string> _certificados = new();

    public Task<(string, string, string)> FirmarDocumento(Guid personaId, string personaNombre, string personaApellido, string personaIdentificacion, string pdfBase64)
    {
        var hash = Convert.ToHexString(SHA256.HashData(Convert.FromBase64String(pdfBase64)));
        var certificado = Convert.ToBase64String(Encoding.UTF8.GetBytes(
            $"Firmado por {personaNombre} {personaApellido} ({personaIdentificacion}, {personaId}); SHA-256 {hash}"));
        var idTransaccion = Guid.NewGuid().ToString();
        var idDocumento = Guid.NewGuid().ToString();
        _certificados[(idTransaccion, idDocumento)] = certificado;
        return Task.FromResult((idTransaccion, idDocumento, certificado));
    }

    public Task<string> ObtenerCertificadoFirmaDocumentoBase64(string idTransaccion, string idDocumento) =>
        Task.FromResult(_certificados.GetValueOrDefault((idTransaccion, idDocumento))!);
}
