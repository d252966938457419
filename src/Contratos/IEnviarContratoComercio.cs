/*
 * Contract for sending a merchant sales contract from the person's data plus business name,
 * business phone and ruc.
 */
namespace Valvidor.Notificaciones.UsesCases.Contratos;

public interface IEnviarContratoComercio
{
    Task<bool> ExecuteAsync(string identificacion, string nombres, string apellidos, string email, string numeroCelular, string direccion, string nombreRazonSocial, string numeroCelularComercio, string ruc);
}
