namespace Valvidor.Notificaciones.Domain.Comun;

/// <summary>
/// Type of an outgoing WhatsApp message; with the sender it picks the template.
/// </summary>
public enum MensajeDeSalidaEnum
{
}
