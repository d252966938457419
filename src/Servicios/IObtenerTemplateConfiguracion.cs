using Valvidor.Notificaciones.Domain;

namespace Valvidor.Notificaciones.UsesCases.Servicios;

/// <summary>
/// Contract for reading the application's template configuration; limpiarCache reads the store
/// again.
/// </summary>
public interface IObtenerTemplateConfiguracion
{
    Task<TemplateConfiguracion> ExecuteAsync(bool limpiarCache = false);
}
