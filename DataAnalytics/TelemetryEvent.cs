namespace BelleNia.DataAnalytics
{
    /// <summary>
    /// One usage event for analytics: what happened, where, and how often.
    /// </summary>
    public class TelemetryEvent
    {
        public string Name { get; private set; }
        public string Source { get; private set; }
        public int Count { get; private set; }

        public static TelemetryEvent Create(string name, string source, int count)
        {
            return new TelemetryEvent { Name = name, Source = source, Count = count };
        }
    }
}
