/*
 * Sends a personal sales contract through the sales-contract service and reports success only when
 * the service answers with exactly the text "OK".
 */
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class EnviarContratoUseCase : IEnviarContrato
{
    private readonly IServicioContratoVenta _servicioContratoVenta;

    public EnviarContratoUseCase(IServicioContratoVenta servicioContratoVenta)
    {
        _servicioContratoVenta = servicioContratoVenta;
    }

    public async Task<bool> ExecuteAsync(string identificacion, string nombres, string apellidos, string email, string numeroCelular, string direccion, string FechaFirmaContrato)
    {
        var result = await _servicioContratoVenta.EnviarContratoDeVenta(identificacion, nombres, apellidos, email, numeroCelular, direccion, FechaFirmaContrato);

        // The comparison is ordinal and case-sensitive, so replies such as "ok", " OK" or null all
        // give false.
        if (result == "OK")
            return true;

        return false;
    }
}
