// Stand-in for the maker's analytics (TaldaLia.DataAnalytics, its GA4 helper) and survey libraries: they keep nothing and send nothing.
namespace TaldaLia.DataAnalytics
{
    public class TelemetryEvent
    {
        public static TelemetryEvent Create(string name, string value)
        {
            return new TelemetryEvent();
        }
    }
}

namespace TaldaLia.DataAnalytics.GoogleAnalytics
{
    public static class Ga4Helper
    {
        public static void InitializeGA4Tracking(string clientId, string trackingId, string apiSecret, string software, string product, string version)
        {
        }

        public static void SendCommandEventToGa(string name, string result)
        {
        }

        public static void SendEvents()
        {
        }
    }
}

namespace TaldaLia.Survey.BusinessLogic
{
    public static class SurveyHelper
    {
        public static void InitializeSurvey()
        {
        }
    }
}
