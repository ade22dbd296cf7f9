/*
 * Forwards each telemetry item unchanged to the next processor in the Application Insights chain.
 */
using Microsoft.ApplicationInsights.Channel;
using Microsoft.ApplicationInsights.Extensibility;

namespace Evveto.Financ.SP.Configuracion.Presentacion.ApplicationInsightsServices
{
    public class ApplicationInsightsProcessor : ITelemetryProcessor
    {
        private ITelemetryProcessor Next { get; set; }

        public ApplicationInsightsProcessor(ITelemetryProcessor next)
        {
            Next = next;
        }

        public void Process(ITelemetry item)
        {
            // Without this call the item would stop here, and later processors would never see or
            // send it.
            Next.Process(item);
        }
    }
}
