/*
 * Checks that telemetry passing through the configured initializer and processor gets a fixed
 * cloud role name with a matching role instance, and that a role name already set on the client is
 * kept. The test class is the last link of the processor chain, so it can read each item.
 */
using Evveto.Financ.SP.Configuracion.Presentacion.ApplicationInsightsServices;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.Channel;
using Microsoft.ApplicationInsights.Extensibility;
using Xunit;

public class RegistroTests : ITelemetryProcessor
{
    /// <summary>
    /// Holds only the latest item, because each TrackEvent overwrites it.
    /// </summary>
    private ITelemetry llegado;

    void ITelemetryProcessor.Process(ITelemetry item)
    {
        llegado = item;
    }

    [Fact]
    public void PoneElRolSoloDondeFalta()
    {
        var config = new TelemetryConfiguration();
        config.TelemetryInitializers.Add(new AzureTelemetriaInitializer());
        // Putting this last lets the test see each item after ApplicationInsightsProcessor has
        // handled it.
        config.TelemetryProcessorChainBuilder.Use(next => new ApplicationInsightsProcessor(next)).Use(_ => this).Build();
        var cliente = new TelemetryClient(config);
        cliente.TrackEvent("a");
        var nube = llegado.Context.Cloud;
        Assert.Equal("Configurador Licencia Smartphone", nube.RoleName);
        Assert.Equal(nube.RoleName, nube.RoleInstance);
        // A role name set on the client beforehand must come through unchanged, so the fixed name
        // fills only a missing value.
        cliente.Context.Cloud.RoleName = "Otro";
        cliente.TrackEvent("b");
        Assert.Equal("Otro", llegado.Context.Cloud.RoleName);
    }
}
