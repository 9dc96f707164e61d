/*
 * Checks with xUnit theories that every preset has usable sizes, timing, concurrency and a name,
 * and that ConfigSelector returns the shared preset instance for speeds around its band edges.
 */
using Xunit;

namespace SpeedTest.Net.Helpers.Tests
{
    public class DownloadConfigurationTests
    {
        public static TheoryData<DownloadConfiguration> Presets => new TheoryData<DownloadConfiguration>
        {
            DownloadConfiguration.Sample, DownloadConfiguration.Dialup, DownloadConfiguration.Broadband, DownloadConfiguration.Fiber
        };

        /// <summary>
        /// Pins each edge case: 30.0 maps to Dialup while 30.01 goes to Broadband, 150.0 starts
        /// Fiber, and NaN and 4.0 expect Broadband.
        /// </summary>
        public static TheoryData<double, DownloadConfiguration> BandEdges => new TheoryData<double, DownloadConfiguration>
        {
            { 4.0, DownloadConfiguration.Broadband },
            { double.NaN, DownloadConfiguration.Broadband },
            { 30.0, DownloadConfiguration.Dialup },
            { 30.01, DownloadConfiguration.Broadband },
            { 149.99, DownloadConfiguration.Broadband },
            { 150.0, DownloadConfiguration.Fiber },
        };

        [Theory]
        [MemberData(nameof(Presets))]
        public void PresetCanDriveADownloadLoop(DownloadConfiguration preset)
        {
            // StartSize may equal MaxSize; only the ordering is required.
            Assert.True(preset.StartSize <= preset.MaxSize);
            Assert.True(preset.IncrmentSize > 0);
            Assert.True(preset.BufferSize > 0);
            Assert.True(preset.MinTestTime > 0);
            Assert.True(preset.Concurrency > 0);
            Assert.False(string.IsNullOrEmpty(preset.Name));
        }

        [Theory]
        [MemberData(nameof(BandEdges))]
        public void ConfigSelectorPicksTheSharedPresetForEachBand(double speed, DownloadConfiguration expected)
        {
            // Assert.Same demands the very same static instance, so returning an equal new object
            // would fail.
            Assert.Same(expected, DownloadConfiguration.ConfigSelector(speed));
        }
    }
}
