/*
 * Drives the private audio callback through reflection, then checks that GetBuffer copies only the
 * newest block, keeps the tail of a longer array and fills as much of a shorter one as fits.
 */
using System.Reflection;
using Xunit;

public class LaspInternalBridgeTests
{
    [Fact]
    public void GetBufferCopiesTheLatestBlock()
    {
        var bridge = new LaspInternalBridge();
        float[] destination = { 7, 7, 7 }, shortDestination = { 7 };
        bridge.GetBuffer(destination);
        var onAudioFilterRead = typeof(LaspInternalBridge).GetTypeInfo().GetDeclaredMethod("OnAudioFilterRead")
            .CreateDelegate<System.Action<float[], int>>(bridge);
        onAudioFilterRead(new float[] { 1, 2, 3, 4 }, 1);
        // The second block replaces the first, so 3 and 4 must not appear.
        onAudioFilterRead(new float[] { 5, 6 }, 1);
        // The test expects a null destination to pass without an exception.
        bridge.GetBuffer(null);
        bridge.GetBuffer(destination);
        bridge.GetBuffer(shortDestination);
        Assert.Equal(new[] { 5f, 6f, 7f }, destination);
        Assert.Equal(5, shortDestination[0]);
    }
}
