/*
 * Returns the application's template configuration from an in-memory cache when present, otherwise
 * loads it from the repository and caches it. One GUID from the cache options is both the
 * repository id and the prefix of the cache key, e.g. "<guid>-TemplateConfiguracion".
 */
using Valvidor.Notificaciones.Domain;
using Valvidor.Notificaciones.Domain.Configuracion;
using Valvidor.Notificaciones.UsesCases.Repositorio;
using Valvidor.Notificaciones.UsesCases.Servicios;
using Microsoft.Extensions.Options;

namespace Valvidor.Notificaciones.UsesCases;

public class ObtenerTemplateConfiguracionUsesCase : IObtenerTemplateConfiguracion
{
    private readonly ITemplateConfiguracionRepository _templateConfiguracionRepository;
    private readonly ICacheService _cacheService;
    private readonly string _aplicacionKey;
    private readonly Guid _aplicacionId;

    public ObtenerTemplateConfiguracionUsesCase(
        ITemplateConfiguracionRepository templateConfiguracionRepository, 
        ICacheService cacheService,
        IOptions<CacheConfiguracion> options)
    {
        _templateConfiguracionRepository = templateConfiguracionRepository;
        _cacheService = cacheService;
        // Guid.Parse throws if the configured value is not a GUID, so a bad setting fails at
        // construction.
        _aplicacionId = Guid.Parse(options.Value.KeyParametrosAplicacion);
        _aplicacionKey = $"{_aplicacionId}-{nameof(TemplateConfiguracion)}";
    }

    public async Task<TemplateConfiguracion> ExecuteAsync(bool limpiarCache = false)
    {
        if (limpiarCache)
        {
            // Removing the entry first forces the repository read below, whose result then
            // replaces it.
            _cacheService.RemoveMemoryValue(_aplicacionKey);
        }

        var templateConfiguracion = _cacheService.GetMemoryValue<TemplateConfiguracion>(_aplicacionKey);

        if (templateConfiguracion != null)
        {
            return templateConfiguracion;
        }

        templateConfiguracion = await _templateConfiguracionRepository.GetAsync(_aplicacionId);

        // Nothing is cached when the lookup finds nothing, so each later call retries the
        // repository.
        if (templateConfiguracion == null)
        {
            throw new ArgumentException("Error Configuración no encontrada");
        }

        _cacheService.SetMemoryValue(_aplicacionKey, templateConfiguracion);

        return templateConfiguracion;
    }
}
