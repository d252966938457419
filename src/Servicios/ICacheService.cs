/*
 * Defines a string-keyed in-memory cache with typed get, set and remove.
 */
namespace Valvidor.Notificaciones.UsesCases.Servicios;

public interface ICacheService
{
    T GetMemoryValue<T>(string key);

    void SetMemoryValue<T>(string key, T value);
    
    void RemoveMemoryValue(string key);
}
