namespace Valvidor.Notificaciones.Domain.Comun;

/// <summary>
/// Sender of an outgoing WhatsApp message; with the message type it picks the template.
/// </summary>
public enum RemitenteMensajeDeSalidaEnum
{
}
