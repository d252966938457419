/*
 * Contract for reporting a prospect update, identified by session id, answering with a boolean.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface INotificarActualizacionProspecto
{
    Task<bool> ExecuteAsync(string sesionId);
}
