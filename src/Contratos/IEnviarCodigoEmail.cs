/*
 * Contract for sending a code by email to a named person, reporting success as a boolean.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IEnviarCodigoEmail
{
    Task<bool> ExecuteAsync(string correoElectronico, string nombre);
}
