// Stand-in for the back end's cache service: hands on to Microsoft.Extensions.Caching.Memory.
using Microsoft.Extensions.Caching.Memory;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.Stubs;

/// <summary>
/// Keeps values in a MemoryCache; a miss returns the type's default.
/// </summary>
public class ServicioCacheMemoria : ICacheService
{
    private readonly MemoryCache _cache = new(new MemoryCacheOptions());

    public T GetMemoryValue<T>(string key) => _cache.Get<T>(key)!;

    public void SetMemoryValue<T>(string key, T value) => _cache.Set(key, value);

    public void RemoveMemoryValue(string key) => _cache.Remove(key);
}
