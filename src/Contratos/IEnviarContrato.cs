/*
 * Contract for sending a personal sales contract from the person's identity, contact data, address
 * and signing date, reporting success.
 */
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IEnviarContrato
{
    Task<bool> ExecuteAsync(string identificacion, string nombres, string apellidos, string email, string numeroCelular, string direccion, string FechaFirmaContrato);
}
