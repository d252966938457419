/*
 * Checks the given identification and email as a representative for the merchant sales contract by
 * asking the sales-contract service, then returns the service's boolean unchanged to the caller.
 */
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class ValidarRepresentanteValvidorContratoDeVentaComerciosUseCase : IValidarRepresentanteValvidorContratoDeVentaComercios
{
    private readonly IServicioContratoVenta _servicioContratoVenta;

    public ValidarRepresentanteValvidorContratoDeVentaComerciosUseCase(IServicioContratoVenta servicioContratoVenta)
    {
        _servicioContratoVenta = servicioContratoVenta;
    }

    public async Task<bool> ExecuteAsync(string identificacion, string email)
    {
        return await _servicioContratoVenta.ValidarRepresentanteValvidorContratoDeVentaComercios(identificacion, email);
    }
}
