/*
 * Contract for sending a code by voice call to a named person, reporting success.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IEnviarCodigoVoz
{
   Task<bool> ExecuteAsync(string numeroCelular, string nombre);
}
