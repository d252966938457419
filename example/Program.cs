// The caller's part: the use cases registered, the stubs of stubs/ handed in as the services,
// and one run of a few jobs from a scope.
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Valvidor.Notificaciones.Domain;
using Valvidor.Notificaciones.Domain.Comun;
using Valvidor.Notificaciones.Domain.Configuracion;
using Valvidor.Notificaciones.Stubs;
using Valvidor.Notificaciones.UsesCases;
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Repositorio;
using Valvidor.Notificaciones.UsesCases.Servicios;

// The configuration is stored under this id, and the cache key below is set to the same id as
// text. They must match: as the tests show, the template-configuration use case reads the store by
// that key and throws ArgumentException when it finds nothing.
var aplicacionId = Guid.NewGuid();
var repositorio = new TemplateConfiguracionRepositorioMemoria();
await repositorio.AddAsync(new TemplateConfiguracion { Id = aplicacionId });
var servicioOTP = new ServicioOTPSimulado();

var services = new ServiceCollection();
services.AddUseCases();
// One instance serves both interfaces, so SMS and voice codes sit in the same in-memory table.
// Either path can resend or verify a tokenId the other issued.
services.AddSingleton<IServicioSMS>(servicioOTP);
services.AddSingleton<IServicioLlamada>(servicioOTP);
services.AddSingleton<IServicioCorreo, ServicioCorreoSimulado>();
services.AddSingleton<IServicioWhatssap, ServicioWhatssapSimulado>();
services.AddSingleton<IServicioContratoVenta, ServicioContratoVentaSimulado>();
services.AddSingleton<IServicioFirmaDocumento, ServicioFirmaDocumentoSimulado>();
services.AddSingleton<ICacheService, ServicioCacheMemoria>();
services.AddSingleton<ITemplateConfiguracionRepository>(repositorio);
services.Configure<CacheConfiguracion>(c => c.KeyParametrosAplicacion = aplicacionId.ToString());

using var proveedor = services.BuildServiceProvider();
using var scope = proveedor.CreateScope();
var casos = scope.ServiceProvider;

// The SMS stub returns a new GUID as tokenId and prints the six-digit code; an empty number would
// give null.
var tokenId = await casos.GetRequiredService<IEnviarCodigoSMS>().ExecuteAsync("0991234567");
Console.WriteLine($"Código SMS enviado, tokenId: {tokenId}");

// The mail stub copies the stream to measure it, so this prints 27 bytes, the UTF-8 length of this
// ASCII text. The address contains '@', so the result is True.
var adjunto = new NamedStream("contrato.txt", new MemoryStream(Encoding.UTF8.GetBytes("Contrato de venta de prueba")));
var correoEnviado = await casos.GetRequiredService<IEnviarEmail>().ExecuteAsync("cliente@correo.ec", "Su contrato", "Le adjuntamos su contrato.", adjunto);
Console.WriteLine($"Correo con adjunto enviado: {correoEnviado}");

// The contract stub answers "OK" when all seven fields are filled, and the use case turns only
// that exact text into True.
var contratoEnviado = await casos.GetRequiredService<IEnviarContrato>()
    .ExecuteAsync("0912345678", "Ana", "Pérez", "ana@correo.ec", "0991234567", "Av. Central 123", "2026-12-13");
Console.WriteLine($"Contrato enviado al cliente: {contratoEnviado}");

var pdfBase64 = Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF-1.4 documento de prueba"));
var (idTransaccion, idDocumento, _) = await casos.GetRequiredService<IFirmarDocumento>()
    .ExecuteAsync(Guid.NewGuid(), "Ana", "Pérez", "0912345678", pdfBase64);
Console.WriteLine($"Documento firmado: transacción {idTransaccion}, documento {idDocumento}");

// The stub's certificate is base64 of UTF-8 text, so decoding it prints the signer's name,
// identification, person id and the PDF's SHA-256 hash.
var certificado = await casos.GetRequiredService<IObtenerCertificadoFirmaDocumentoBase64>().ExecuteAsync(idTransaccion, idDocumento);
Console.WriteLine($"Certificado: {Encoding.UTF8.GetString(Convert.FromBase64String(certificado))}");

var configuracion = await casos.GetRequiredService<IObtenerTemplateConfiguracion>().ExecuteAsync();
Console.WriteLine($"Configuración de plantillas de la aplicación {configuracion.Id}");
