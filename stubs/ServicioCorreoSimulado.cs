// Stand-in for the mail server, which can't be had here: each mail is written to standard output.
using System.Security.Cryptography;
using Valvidor.Notificaciones.Domain.Comun;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.Stubs;

/// <summary>
/// Sends codes and e-mails by writing them to standard output; an address without '@' is refused.
/// </summary>
public class ServicioCorreoSimulado : IServicioCorreo
{
    public Task<string> EnviarCodigoEmail(string correoElectronico, string nombre)
    {
        if (!correoElectronico.Contains('@'))
            return Task.FromResult<string>(null!);

        var codigo = RandomNumberGenerator.GetInt32(1_000_000).ToString("D6");
        Console.WriteLine($"[Correo a {correoElectronico}] Hola {nombre}, su código es {codigo}");
        return Task.FromResult(codigo);
    }

    public Task<bool> EnviarEmail(string recipiente, string asunto, string texto, NamedStream? adjunto = null, bool isHtml = false) =>
        EnviarEmail(recipiente, asunto, texto, adjunto is null ? [] : [adjunto], isHtml);

    public async Task<bool> EnviarEmail(string recipiente, string asunto, string texto, IEnumerable<NamedStream> adjuntos, bool isHtml = false)
    {
        if (!recipiente.Contains('@'))
            return false;

        Console.WriteLine($"[Correo a {recipiente}] Asunto: {asunto} (HTML: {isHtml})");
        Console.WriteLine(texto);
        foreach (var adjunto in adjuntos)
        {
            using var contenido = new MemoryStream();
            await adjunto.Stream.CopyToAsync(contenido);
            Console.WriteLine($"Adjunto: {adjunto.Name} ({contenido.Length} bytes)");
        }

        return true;
    }
}
