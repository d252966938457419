namespace Valvidor.Notificaciones.Domain.Comun;

/// <summary>
/// An e-mail attachment: the file name the recipient sees and the stream with its content.
/// </summary>
public record NamedStream(string Name, Stream Stream);
