/*
 * Holds four fixed download-test profiles and picks one of them from a measured speed value. Each
 * profile is a read-only static instance built with an object initializer. The setters are
 * private, so only this class can set a profile's values and callers can only read them.
 */
namespace SpeedTest.Net.Helpers
{
    public class DownloadConfiguration
    {
        /// <summary>
        /// ConfigSelector never returns this profile, so callers can only get it by naming it
        /// directly.
        /// </summary>
        public static readonly DownloadConfiguration Sample = new DownloadConfiguration
        {
            StartSize = 600000,
            MaxSize = 2000000,
            IncrmentSize = 125000,
            BufferSize = 4096,
            MinTestTime = 10000,
            Concurrency = 1,
            Name = "Sampling check",
        };

        public static readonly DownloadConfiguration Dialup = new DownloadConfiguration
        {
            StartSize = 1000000,
            MaxSize = 100000000,
            IncrmentSize = 750000,
            BufferSize = 4096,
            MinTestTime = 20000,
            Concurrency = 2,
            Name = "Dialup line"
        };

        public static readonly DownloadConfiguration Broadband = new DownloadConfiguration
        {
            StartSize = 1000000,
            MaxSize = 100000000,
            IncrmentSize = 750000,
            BufferSize = 65536,
            MinTestTime = 20000,
            Concurrency = 8,
            Name = "Broadband line"
        };

        public static readonly DownloadConfiguration Fiber = new DownloadConfiguration
        {
            StartSize = 5000000,
            MaxSize = 120000000,
            IncrmentSize = 950000,
            BufferSize = 65536,
            MinTestTime = 20000,
            Concurrency = 8,
            Name = "Fiber / Lan line"
        };

        public int StartSize { get; private set; }
        public int MaxSize { get; private set; }
        public int IncrmentSize { get; private set; }
        public int BufferSize { get; private set; }
        public int MinTestTime { get; private set; }
        public int Concurrency { get; private set; }
        public string Name { get; private set; }

        /// <summary>
        /// Maps speed ranges to profiles: above 4 and up to 30 gives Dialup, above 30 and below 150
        /// gives Broadband, and 150 or more gives Fiber. For example, 30.0 gives Dialup, 30.5 gives
        /// Broadband and 150.0 gives Fiber.
        /// </summary>
        public static DownloadConfiguration ConfigSelector(double speed)
        {
            if (speed > 4.0 && speed <= 30.0)
                return Dialup;

            if (speed > 30.0 && speed < 150.0)
                return Broadband;

            if (speed >= 150.0)
                return Fiber;

            // Reached for speeds of 4 or less, including zero and negatives, and for NaN, which
            // fails every comparison above.
            return Broadband;
        }
    }
}
