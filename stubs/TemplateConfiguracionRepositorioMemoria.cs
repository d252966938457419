// Stand-in for the back end's template configuration store: kept in memory.
using System.Linq.Expressions;
using Valvidor.Notificaciones.Domain;
using Valvidor.Notificaciones.UsesCases.Repositorio;

namespace Valvidor.Notificaciones.Stubs;

/// <summary>
/// Keeps template configurations in a list, in the order they were added.
/// </summary>
public class TemplateConfiguracionRepositorioMemoria : ITemplateConfiguracionRepository
{
    private readonly List<TemplateConfiguracion> _configuraciones = [];

    public Task<TemplateConfiguracion> AddAsync(TemplateConfiguracion templateConfiguracion)
    {
        lock (_configuraciones)
            _configuraciones.Add(templateConfiguracion);
        return Task.FromResult(templateConfiguracion);
    }

    public Task<bool> UpdateAsync(TemplateConfiguracion templateConfiguracion, Expression<Func<TemplateConfiguracion, bool>> predicate)
    {
        lock (_configuraciones)
        {
            var indice = _configuraciones.FindIndex(new Predicate<TemplateConfiguracion>(predicate.Compile()));
            if (indice < 0)
                return Task.FromResult(false);
            _configuraciones[indice] = templateConfiguracion;
            return Task.FromResult(true);
        }
    }

    public Task<TemplateConfiguracion?> GetFirstAsync()
    {
        lock (_configuraciones)
            return Task.FromResult(_configuraciones.FirstOrDefault());
    }

    public Task<TemplateConfiguracion?> GetAsync(Guid id)
    {
        lock (_configuraciones)
            return Task.FromResult(_configuraciones.FirstOrDefault(c => c.Id == id));
    }
}
