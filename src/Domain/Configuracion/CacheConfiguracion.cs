namespace Valvidor.Notificaciones.Domain.Configuracion;

/// <summary>
/// Cache settings; KeyParametrosAplicacion is the application's id as a GUID string.
/// </summary>
public class CacheConfiguracion
{
    public string KeyParametrosAplicacion { get; set; } = string.Empty;
}
