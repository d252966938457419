/*
 * Declares the persistence operations for template configurations: add, update by predicate, and
 * lookups of the first record or by id; ExecuteAsync uses only GetAsync.
 */
using System.Linq.Expressions;
using Valvidor.Notificaciones.Domain;

namespace Valvidor.Notificaciones.UsesCases.Repositorio;

public interface ITemplateConfiguracionRepository
{
    Task<TemplateConfiguracion> AddAsync(TemplateConfiguracion templateConfiguracion);
    Task<bool> UpdateAsync(TemplateConfiguracion templateConfiguracion, Expression<Func<TemplateConfiguracion, bool>> predicate);
    Task<TemplateConfiguracion?> GetFirstAsync();
    Task<TemplateConfiguracion?> GetAsync(Guid id);
}
