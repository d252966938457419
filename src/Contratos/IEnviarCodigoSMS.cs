/*
 * Contract for sending a code by SMS, returning the string the SMS service gives back.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IEnviarCodigoSMS
{
    Task<string> ExecuteAsync(string numeroCelular);
}
