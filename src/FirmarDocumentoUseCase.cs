/*
 * Signs a base64 PDF for a person by handing the person's id, first and last names, identification
 * and the document to the signing service.
 */
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class FirmarDocumentoUseCase : IFirmarDocumento
{
    private readonly IServicioFirmaDocumento _servicioFirmaDocumento;

    public FirmarDocumentoUseCase(IServicioFirmaDocumento servicioFirmaDocumento)
    {
        _servicioFirmaDocumento = servicioFirmaDocumento;
    }

    public async Task<(string idTransaccion, string idDocumento, string? certificadoBase64)> ExecuteAsync(Guid personaId, string nombrePersona, string apellidoPersona, string personaIdentificacion, string pdfBase64)
    {
        // The service's unnamed three-string tuple is returned under the interface's element
        // names, with the certificate element declared nullable here.
        return await _servicioFirmaDocumento.FirmarDocumento(personaId, nombrePersona, apellidoPersona, personaIdentificacion, pdfBase64);
    }
}
