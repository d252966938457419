// Stand-in for the SMS gateway and the voice-call provider, which can't be had here: codes are
// kept in memory and "sent" by writing the message to standard output.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.Stubs;

/// <summary>
/// Sends, repeats and verifies one-time codes by SMS and voice call, writing each message to
/// standard output.
/// </summary>
public class ServicioOTPSimulado : IServicioSMS, IServicioLlamada
{
    private readonly ConcurrentDictionary<string, (string numeroCelular, string codigo)> _codigos = new();

    public Task<string> EnviarCodigoSMS(string numeroCelular) => Task.FromResult(Enviar("SMS", numeroCelular, null));

    public Task<string> EnviarCodigoVoz(string numeroCelular, string nombre) => Task.FromResult(Enviar("Llamada", numeroCelular, nombre));

    public Task<bool> ReEnviarOTPSMS(string tokenId) => Task.FromResult(ReEnviar("SMS", tokenId, null));

    public Task<bool> ReEnviarOTPVoz(string tokenId, string nombre) => Task.FromResult(ReEnviar("Llamada", tokenId, nombre));

    public Task<bool> VerificarOTPSMS(string tokenId, string token) => Task.FromResult(Verificar(tokenId, token));

    public Task<bool> VerificarOTPVoz(string tokenId, string token) => Task.FromResult(Verificar(tokenId, token));

    private string Enviar(string canal, string numeroCelular, string? nombre)
    {
        if (string.IsNullOrWhiteSpace(numeroCelular))
            return null!;

        var tokenId = Guid.NewGuid().ToString();
        var codigo = RandomNumberGenerator.GetInt32(1_000_000).ToString("D6");
        _codigos[tokenId] = (numeroCelular, codigo);
        Escribir(canal, numeroCelular, nombre, codigo);
        return tokenId;
    }

    private bool ReEnviar(string canal, string tokenId, string? nombre)
    {
        if (!_codigos.TryGetValue(tokenId, out var enviado))
            return false;

        Escribir(canal, enviado.numeroCelular, nombre, enviado.codigo);
        return true;
    }

    private bool Verificar(string tokenId, string token) =>
        _codigos.TryGetValue(tokenId, out var enviado) && enviado.codigo == token;

    private static void Escribir(string canal, string numeroCelular, string? nombre, string codigo) =>
        Console.WriteLine($"[{canal} a {numeroCelular}] {(nombre is null ? "" : $"Hola {nombre}, ")}su código es {codigo}");
}
