// Stand-in for the sales-contract service, which can't be had here: contracts are checked and
// merchant contracts recorded in memory.
using System.Collections.Concurrent;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.Stubs;

/// <summary>
/// Accepts a contract only when every field is filled, and records each merchant contract under a
/// new bulk-process id.
/// </summary>
public class ServicioContratoVentaSimulado : IServicioContratoVenta
{
    private readonly ConcurrentDictionary<string, (string identificacion, string email, string nombreRazonSocial)> _procesos = new();

    public Task<string> EnviarContratoDeVenta(string identificacion, string nombres, string apellidos, string email,
        string numeroCelular, string direccion, string FechaFirmaContrato)
    {
        var faltantes = Faltantes((nameof(identificacion), identificacion), (nameof(nombres), nombres), (nameof(apellidos), apellidos),
            (nameof(email), email), (nameof(numeroCelular), numeroCelular), (nameof(direccion), direccion), (nameof(FechaFirmaContrato), FechaFirmaContrato));

        return Task.FromResult(faltantes.Count == 0 ? "OK" : $"Faltan datos: {string.Join(", ", faltantes)}");
    }

    public Task<string> EnviarContratoDeVentaComercios(string identificacion, string nombres, string apellidos, string email, string numeroCelular, string direccion, string nombreRazonSocial, string numeroCelularComercio, string ruc)
    {
        var faltantes = Faltantes((nameof(identificacion), identificacion), (nameof(nombres), nombres), (nameof(apellidos), apellidos),
            (nameof(email), email), (nameof(numeroCelular), numeroCelular), (nameof(direccion), direccion),
            (nameof(nombreRazonSocial), nombreRazonSocial), (nameof(numeroCelularComercio), numeroCelularComercio), (nameof(ruc), ruc));
        if (faltantes.Count > 0)
            return Task.FromResult(string.Empty);

        var idProcesamientoMasivo = Guid.NewGuid().ToString();
        _procesos[idProcesamientoMasivo] = (identificacion, email, nombreRazonSocial);
        return Task.FromResult(idProcesamientoMasivo);
    }

    public Task<bool> ValidarRepresentanteValvidorContratoDeVentaComercios(string identificacion, string email) =>
        Task.FromResult(_procesos.Values.Any(p => p.identificacion == identificacion && string.Equals(p.email, email, StringComparison.OrdinalIgnoreCase)));

    public Task<(string estado, string observacionEstado)> ConsultaProcesos(string idProcesamientoMasivo) =>
        Task.FromResult(_procesos.TryGetValue(idProcesamientoMasivo, out var proceso)
            ? ("Recibido", $"Contrato de {proceso.nombreRazonSocial} para el representante {proceso.identificacion}")
            : ("NoEncontrado", $"No existe el proceso {idProcesamientoMasivo}"));

    private static List<string> Faltantes(params (string nombre, string valor)[] campos) =>
        campos.Where(c => string.IsNullOrWhiteSpace(c.valor)).Select(c => c.nombre).ToList();
}
