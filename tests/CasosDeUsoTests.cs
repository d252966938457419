/*
 * Checks the use-case layer against substituted services, with one test per job. Each test stubs
 * the service method with exact arguments, so a changed or dropped argument gets the substitute's
 * default and fails the assert. Besides plain pass-through, the tests pin the rules the use cases
 * add. For voice and e-mail codes only null is failure. A sale contract succeeds only on the exact
 * text "OK", and a merchant contract fails on null or empty. The template configuration stays
 * cached until limpiarCache is set.
 */
using NSubstitute;
using Valvidor.Notificaciones.Domain;
using Valvidor.Notificaciones.Domain.Comun;
using Valvidor.Notificaciones.UsesCases.Contratos;
using Valvidor.Notificaciones.UsesCases.Servicios;

namespace Valvidor.Notificaciones.UsesCases.Tests;

/// <summary>
/// One test for each job of the library, reached as the back end reaches it, and the rules that
/// the use cases add to their services' results.
/// </summary>
public class CasosDeUsoTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own container,
    /// substitutes, application id and cache.
    /// </summary>
    private readonly Contenedor _c = new();

    [Fact]
    public void AddUseCases_registra_cada_interfaz()
    {
        // Takes every interface in the contracts namespace and adds the template-configuration
        // one, which lives in the services namespace. Together they must number 22, so a new
        // contract interface must raise this count and also be registered by AddUseCases, or
        // GetRequiredService throws.
        var interfaces = typeof(IEnviarCodigoSMS).Assembly.GetTypes()
            .Where(t => t.IsInterface && t.Namespace == typeof(IEnviarCodigoSMS).Namespace)
            .Append(typeof(IObtenerTemplateConfiguracion)).ToList();

        Assert.Equal(22, interfaces.Count);
        Assert.All(interfaces, i => Assert.IsAssignableFrom(i, _c.Resolver(i)));
    }

    [Fact]
    public async Task EnviarCodigoSMS_devuelve_el_resultado_del_servicio()
    {
        _c.Sms.EnviarCodigoSMS("0991234567").Returns("token-1");
        Assert.Equal("token-1", await _c.Resolver<IEnviarCodigoSMS>().ExecuteAsync("0991234567"));
    }

    [Fact]
    public async Task ReEnviarOTPSMS_pasa_el_tokenId()
    {
        _c.Sms.ReEnviarOTPSMS("token-1").Returns(true);
        Assert.True(await _c.Resolver<IReEnviarOTPSMS>().ExecuteAsync("token-1"));
    }

    [Fact]
    public async Task VerificarOTPSMS_pasa_tokenId_y_codigo()
    {
        _c.Sms.VerificarOTPSMS("token-1", "123456").Returns(true);
        Assert.True(await _c.Resolver<IVerificarOTPSMS>().ExecuteAsync("token-1", "123456"));
    }

    [Theory]
    [InlineData("", true)]
    [InlineData(null, false)]
    public async Task EnviarCodigoVoz_solo_null_es_fallo(string? resultado, bool esperado)
    {
        // The null-forgiving operator lets the null case be stubbed. An empty string still counts
        // as sent, so the use case tests for null, not for emptiness.
        _c.Llamada.EnviarCodigoVoz("0991234567", "Ana").Returns(resultado!);
        Assert.Equal(esperado, await _c.Resolver<IEnviarCodigoVoz>().ExecuteAsync("0991234567", "Ana"));
    }

    [Fact]
    public async Task ReEnviarOTPVoz_pasa_tokenId_y_nombre()
    {
        _c.Llamada.ReEnviarOTPVoz("token-1", "Ana").Returns(true);
        Assert.True(await _c.Resolver<IReEnviarOTPVoz>().ExecuteAsync("token-1", "Ana"));
    }

    [Fact]
    public async Task VerificarOTPVoz_pasa_tokenId_y_codigo()
    {
        _c.Llamada.VerificarOTPVoz("token-1", "123456").Returns(true);
        Assert.True(await _c.Resolver<IVerificarOTPVoz>().ExecuteAsync("token-1", "123456"));
    }

    [Theory]
    [InlineData("", true)]
    [InlineData(null, false)]
    public async Task EnviarCodigoEmail_solo_null_es_fallo(string? resultado, bool esperado)
    {
        _c.Correo.EnviarCodigoEmail("ana@correo.ec", "Ana").Returns(resultado!);
        Assert.Equal(esperado, await _c.Resolver<IEnviarCodigoEmail>().ExecuteAsync("ana@correo.ec", "Ana"));
    }

    [Fact]
    public async Task EnviarEmail_sin_uno_o_varios_adjuntos()
    {
        // Stream.Null is enough here, as the substitute never reads the attachments.
        var adjunto = new NamedStream("contrato.pdf", Stream.Null);
        var adjuntos = new[] { adjunto, new NamedStream("anexo.pdf", Stream.Null) };
        // The cast selects the single-attachment overload with no attachment, which the use case
        // calls when none is given. The array passed later goes to the IEnumerable overload.
        _c.Correo.EnviarEmail("ana@correo.ec", "Asunto", "Texto", (NamedStream?)null, false).Returns(true);
        _c.Correo.EnviarEmail("ana@correo.ec", "Asunto", "Texto", adjunto, true).Returns(true);
        _c.Correo.EnviarEmail("ana@correo.ec", "Asunto", "Texto", adjuntos, false).Returns(true);
        var caso = _c.Resolver<IEnviarEmail>();

        Assert.True(await caso.ExecuteAsync("ana@correo.ec", "Asunto", "Texto"));
        Assert.True(await caso.ExecuteAsync("ana@correo.ec", "Asunto", "Texto", adjunto, isHtml: true));
        Assert.True(await caso.ExecuteAsync("ana@correo.ec", "Asunto", "Texto", adjuntos));
    }

    /// <summary>
    /// Lowercase "ok" must fail, so the use case compares the service's answer exactly and
    /// case-sensitively.
    /// </summary>
    [Theory]
    [InlineData("OK", true)]
    [InlineData("ok", false)]
    public async Task EnviarContrato_solo_OK_exacto_es_exito(string resultado, bool esperado)
    {
        _c.ContratoVenta.EnviarContratoDeVenta("0912345678", "Ana", "Pérez", "ana@correo.ec", "0991234567", "Av. Central", "2026-12-13").Returns(resultado);
        Assert.Equal(esperado, await _c.Resolver<IEnviarContrato>()
            .ExecuteAsync("0912345678", "Ana", "Pérez", "ana@correo.ec", "0991234567", "Av. Central", "2026-12-13"));
    }

    /// <summary>
    /// A non-empty process id is success; null and an empty string are both failure.
    /// </summary>
    [Theory]
    [InlineData("proceso-1", true)]
    [InlineData("", false)]
    [InlineData(null, false)]
    public async Task EnviarContratoComercio_null_o_vacio_es_fallo(string? resultado, bool esperado)
    {
        _c.ContratoVenta.EnviarContratoDeVentaComercios("0912345678", "Ana", "Pérez", "ana@correo.ec", "0991234567", "Av. Central", "Tienda Ana", "042345678", "0912345678001")
            .Returns(resultado!);
        Assert.Equal(esperado, await _c.Resolver<IEnviarContratoComercio>()
            .ExecuteAsync("0912345678", "Ana", "Pérez", "ana@correo.ec", "0991234567", "Av. Central", "Tienda Ana", "042345678", "0912345678001"));
    }

    [Fact]
    public async Task ValidarRepresentante_pasa_identificacion_y_email()
    {
        _c.ContratoVenta.ValidarRepresentanteValvidorContratoDeVentaComercios("0912345678", "ana@correo.ec").Returns(true);
        Assert.True(await _c.Resolver<IValidarRepresentanteValvidorContratoDeVentaComercios>().ExecuteAsync("0912345678", "ana@correo.ec"));
    }

    [Fact]
    public async Task ConsultaProcesosContrato_devuelve_estado_y_observacion()
    {
        _c.ContratoVenta.ConsultaProcesos("proceso-1").Returns(("Recibido", "En revisión"));
        Assert.Equal(("Recibido", "En revisión"), await _c.Resolver<IConsultaProcesosContrato>().ExecuteAsync("proceso-1"));
    }

    [Fact]
    public async Task FirmarDocumento_devuelve_transaccion_documento_y_certificado()
    {
        var personaId = Guid.NewGuid();
        _c.FirmaDocumento.FirmarDocumento(personaId, "Ana", "Pérez", "0912345678", "JVBERi0=").Returns(("t-1", "d-1", "Y2VydA=="));
        Assert.Equal(("t-1", "d-1", "Y2VydA=="), await _c.Resolver<IFirmarDocumento>().ExecuteAsync(personaId, "Ana", "Pérez", "0912345678", "JVBERi0="));
    }

    [Fact]
    public async Task ObtenerCertificadoFirmaDocumentoBase64_pasa_los_dos_ids()
    {
        _c.FirmaDocumento.ObtenerCertificadoFirmaDocumentoBase64("t-1", "d-1").Returns("Y2VydA==");
        Assert.Equal("Y2VydA==", await _c.Resolver<IObtenerCertificadoFirmaDocumentoBase64>().ExecuteAsync("t-1", "d-1"));
    }

    [Fact]
    public async Task ObtenerStreamImagen_por_ambas_interfaces()
    {
        var imagen = new MemoryStream();
        _c.Whatssap.ObtenerStreamImagen("http://localhost/imagen.png").Returns(imagen);
        // Assert.Same shows that both spellings hand back the service's own stream object, not a
        // wrapper or copy.
        Assert.Same(imagen, await _c.Resolver<IObtenerStreamImagenWhatssap>().ExecuteAsync("http://localhost/imagen.png"));
        Assert.Same(imagen, await _c.Resolver<IObtenerStreamImagenWhatsapp>().ExecuteAsync("http://localhost/imagen.png"));
    }

    [Fact]
    public async Task NotificarActualizacionProspecto_pasa_la_sesion()
    {
        _c.Whatssap.NotificarActualizacionProspecto("sesion-1").Returns(true);
        Assert.True(await _c.Resolver<INotificarActualizacionProspecto>().ExecuteAsync("sesion-1"));
    }

    [Fact]
    public async Task EnviarMensajeDeSalida_por_ambas_interfaces()
    {
        var parametros = new List<string> { "Ana" };
        // default is the zero value of each enum, and the substitute matches it for both
        // spellings.
        _c.Whatssap.EnviarMensajeDeSalida("0991234567", parametros, default, default).Returns(true);
        Assert.True(await _c.Resolver<IEnviarMensajeDeSalidaWhatssap>().ExecuteAsync("0991234567", parametros, default, default));
        Assert.True(await _c.Resolver<IEnviarMensajeDeSalidaWhatsapp>().ExecuteAsync("0991234567", parametros, default, default));
    }

    [Fact]
    public async Task EnviarMensajeIteractivoDireccion_por_ambas_interfaces()
    {
        var parametros = new List<string> { "Ana" };
        _c.Whatssap.EnviarMensajeIteractivoDireccion("0991234567", parametros).Returns(true);
        Assert.True(await _c.Resolver<IEnviarMensajeIteractivoDireccionWhatssap>().ExecuteAsync("0991234567", parametros));
        Assert.True(await _c.Resolver<IEnviarMensajeIteractivoDireccionWhatsapp>().ExecuteAsync("0991234567", parametros));
    }

    [Fact]
    public async Task ObtenerTemplateConfiguracion_sirve_la_cache_y_la_limpia()
    {
        var configuracion = new TemplateConfiguracion { Id = _c.AplicacionId };
        _c.Repositorio.GetAsync(_c.AplicacionId).Returns(configuracion);
        var caso = _c.Resolver<IObtenerTemplateConfiguracion>();

        // The first call reads the store and fills the real in-memory cache, and the second is
        // served from the cache, so the store is hit once. limpiarCache then forces a second read,
        // making two in total.
        Assert.Same(configuracion, await caso.ExecuteAsync());
        Assert.Same(configuracion, await caso.ExecuteAsync());
        await _c.Repositorio.Received(1).GetAsync(_c.AplicacionId);

        Assert.Same(configuracion, await caso.ExecuteAsync(limpiarCache: true));
        await _c.Repositorio.Received(2).GetAsync(_c.AplicacionId);
    }

    [Fact]
    public async Task ObtenerTemplateConfiguracion_sin_configuracion_lanza_ArgumentException()
    {
        // A null from the store must surface as ArgumentException, not as a null result.
        _c.Repositorio.GetAsync(_c.AplicacionId).Returns((TemplateConfiguracion?)null);
        await Assert.ThrowsAsync<ArgumentException>(() => _c.Resolver<IObtenerTemplateConfiguracion>().ExecuteAsync());
    }

    [Fact]
    public void ObtenerTemplateConfiguracion_falla_al_resolver_sin_GUID()
    {
        // The failure comes while resolving, before ExecuteAsync runs, so the key is turned into a
        // GUID when the use case is built. "no-es-un-guid" therefore gives FormatException.
        Assert.Throws<FormatException>(() => new Contenedor("no-es-un-guid").Resolver<IObtenerTemplateConfiguracion>());
    }
}
