/*
 * Contract for checking a merchant sales-contract representative by identification and email,
 * answering true or false.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IValidarRepresentanteValvidorContratoDeVentaComercios
{
    Task<bool> ExecuteAsync(string identificacion, string email);
}
