/*
 * Retrieves a signed document's base64 certificate by forwarding transaction and document ids to
 * the signing service. The ids carry the names of the first two elements that
 * FirmarDocumentoUseCase returns.
 */
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class ObtenerCertificadoFirmaDocumentoBase64UseCase : IObtenerCertificadoFirmaDocumentoBase64
{
    private readonly IServicioFirmaDocumento _servicioFirmaDocumento;

    public ObtenerCertificadoFirmaDocumentoBase64UseCase(IServicioFirmaDocumento servicioFirmaDocumento)
    {
        _servicioFirmaDocumento = servicioFirmaDocumento;
    }

    public async Task<string> ExecuteAsync(string idTransaccion, string idDocumento)
    {
        return await _servicioFirmaDocumento.ObtenerCertificadoFirmaDocumentoBase64(idTransaccion, idDocumento);
    }
}
