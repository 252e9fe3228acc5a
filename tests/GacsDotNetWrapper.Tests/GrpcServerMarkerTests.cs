/*
 * Checks the gRPC server marker's state rules on a single wrapper: it starts not running, repeated
 * starts succeed, and only the first stop succeeds.
 */
using Xunit;
using Wrapper = GacsDotNetWrapper.GacsDotNetWrapper;

namespace GacsDotNetWrapperTests
{
    /// <summary>
    /// Shares the collection, so it never runs alongside the store or flag tests.
    /// </summary>
    [Collection(SharedStore.Name)]
    public class GrpcServerMarkerTests
    {
        [Fact]
        public void StartsOnceAndStopsOnce()
        {
            var wrapper = new Wrapper();
            Assert.False(wrapper.IsGacsGrpcServerRunning());
            Assert.True(wrapper.StartGacsGrpcServer());
            Assert.True(wrapper.StartGacsGrpcServer());
            Assert.True(wrapper.IsGacsGrpcServerRunning());
            Assert.True(wrapper.StopGacsGrpcServer());
            Assert.False(wrapper.IsGacsGrpcServerRunning());
            Assert.False(wrapper.StopGacsGrpcServer());
        }
    }
}
