/*
 * Fetches the image at a URL as a stream from the Whatssap service. No copy or disposal happens
 * here; the stream goes back to the caller as returned.
 */
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class ObtenerStreamImagenUseCase : IObtenerStreamImagenWhatssap, IObtenerStreamImagenWhatsapp
{
    private readonly IServicioWhatssap _servicioWhatssap;

    public ObtenerStreamImagenUseCase(IServicioWhatssap servicioWhatssap)
    {
        _servicioWhatssap = servicioWhatssap;
    }
    
    public async Task<Stream> ExecuteAsync(string url)
    {
        return await _servicioWhatssap.ObtenerStreamImagen(url);
    }
}
