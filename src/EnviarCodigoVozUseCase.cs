/*
 * Places a voice call carrying a code through the call service and reduces the service's string
 * reply to a boolean.
 */
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases;

public class EnviarCodigoVozUseCase : IEnviarCodigoVoz
{
    private readonly IServicioLlamada _servicioLlamada;

    public EnviarCodigoVozUseCase(IServicioLlamada servicioLlamada)
    {
        _servicioLlamada = servicioLlamada;
    }

    public async Task<bool> ExecuteAsync(string numeroCelular, string nombre)
    {
        var result = await _servicioLlamada.EnviarCodigoVoz(numeroCelular, nombre);
        
        // Success means only that the reply is not null; an empty string still yields true.
        if (result != null)
            return true;
        
        return false;
    }
}
