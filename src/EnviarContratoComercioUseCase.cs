/*
 * Sends a merchant sales contract by forwarding all nine arguments, in the same order, to the
 * sales-contract service and turning its string reply into a boolean.
 */
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class EnviarContratoComercioUseCase : IEnviarContratoComercio
{
    private readonly IServicioContratoVenta _servicioContratoVenta;

    public EnviarContratoComercioUseCase(IServicioContratoVenta servicioContratoVenta)
    {
        _servicioContratoVenta = servicioContratoVenta;
    }

    public async Task<bool> ExecuteAsync(string identificacion, string nombres, string apellidos, string email, string numeroCelular, string direccion, string nombreRazonSocial, string numeroCelularComercio, string ruc)
    {
        var result = await _servicioContratoVenta.EnviarContratoDeVentaComercios(identificacion, nombres, apellidos, email, numeroCelular, direccion, nombreRazonSocial, numeroCelularComercio, ruc);

        // A null or empty reply means failure; any other text, whatever its content, means
        // success, which differs from the exact "OK" check that EnviarContratoUseCase applies.
        return !string.IsNullOrEmpty(result);
    }
}
