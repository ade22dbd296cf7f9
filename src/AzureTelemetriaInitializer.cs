/*
 * Gives telemetry a fixed cloud role name and role instance when no role name was set earlier.
 */
using Microsoft.ApplicationInsights.Channel;
using Microsoft.ApplicationInsights.Extensibility;

namespace Evveto.Financ.SP.Configuracion.Presentacion.ApplicationInsightsServices
{
    public class AzureTelemetriaInitializer : ITelemetryInitializer
    { 
        public void Initialize(ITelemetry telemetry)
        {
            // If a role name is already present, both it and the role instance are left as they
            // are.
            if (string.IsNullOrEmpty(telemetry.Context.Cloud.RoleName))
            {
                telemetry.Context.Cloud.RoleName = "Configurador Licencia Smartphone";
                telemetry.Context.Cloud.RoleInstance = "Configurador Licencia Smartphone";
            }
        }
    } 
}
