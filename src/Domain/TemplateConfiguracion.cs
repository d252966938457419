namespace Valvidor.Notificaciones.Domain;

/// <summary>
/// Template configuration of one application, stored under that application's id.
/// </summary>
public class TemplateConfiguracion
{
    public Guid Id { get; set; }
}
