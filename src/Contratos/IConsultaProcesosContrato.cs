/*
 * Contract for querying a bulk processing run, returning its state and a remark.
 */
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IConsultaProcesosContrato
{
    Task<(string estado, string observacionEstado)> ExecuteAsync(string idProcesamientoMasivo);
}
