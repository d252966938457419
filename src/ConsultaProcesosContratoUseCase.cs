/*
 * Looks up the state of a bulk processing run by its id, passing the id to the sales-contract
 * service and returning the service's state and state remark tuple exactly as received.
 */
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class ConsultaProcesosContratoUseCase : IConsultaProcesosContrato
{
    private readonly IServicioContratoVenta _servicioContratoVenta;

    public ConsultaProcesosContratoUseCase(IServicioContratoVenta contratoVentaService)
    {
        _servicioContratoVenta = contratoVentaService;
    }

    public async Task<(string estado, string observacionEstado)> ExecuteAsync(string idProcesamientoMasivo)
    {
        return await _servicioContratoVenta.ConsultaProcesos(idProcesamientoMasivo);
    }
}
