/*
 * Port to the sales-contract backend used by the contract use cases: sending personal and merchant
 * contracts, validating a merchant representative and querying a bulk run.
 */
namespace Valvidor.Notificaciones.UsesCases.Servicios;

public interface IServicioContratoVenta
{
    /// <summary>
    /// EnviarContratoUseCase reads this string reply as success only when it equals "OK".
    /// </summary>
    Task<string> EnviarContratoDeVenta(string identificacion, string nombres, string apellidos, string email,
        string numeroCelular, string direccion, string FechaFirmaContrato);
    /// <summary>
    /// EnviarContratoComercioUseCase reads any non-empty reply here as success.
    /// </summary>
    Task<string> EnviarContratoDeVentaComercios(string identificacion, string nombres, string apellidos, string email, string numeroCelular, string direccion, string nombreRazonSocial, string numeroCelularComercio, string ruc);
    Task<bool> ValidarRepresentanteValvidorContratoDeVentaComercios(string identificacion, string email);
    Task<(string estado, string observacionEstado)> ConsultaProcesos(string idProcesamientoMasivo);
}
