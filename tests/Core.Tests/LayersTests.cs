/*
 * Checks each Layers getter against its static switch. When a switch is on, masks are 1 shifted by
 * that layer's index and names are that layer's. When it is off, they fall back to the defaults.
 * The switches are shared static state, so they are restored afterwards.
 */
using Selvovan.Standoff.Core;
using Xunit;

namespace Core.Tests;

public class LayersTests
{
    [Fact]
    public void EachSwitchPicksItsLayerOrTheDefault()
    {
        // A tuple snapshot of all three switches lets finally put back whatever other code had
        // set, even if an assertion fails.
        var saved = (Layers.UseBulletLayer, Layers.UseDynamicOcclusionLayer, Layers.UseDynamicOcclusionLayerAsVisibilityObstructorLayer);
        try
        {
            Layers.UseBulletLayer = true;
            Layers.UseDynamicOcclusionLayer = true;
            Layers.UseDynamicOcclusionLayerAsVisibilityObstructorLayer = true;
            Assert.Equal(1 << Layers.BulletLayer, Layers.GetBulletOrDefaultLayerMask());
            Assert.Equal(1 << Layers.DynamicOcclusion, Layers.GetDynamicOcclusionOrDefaultMask());
            Assert.Equal("BulletLayer", Layers.GetBulletOrDefaultLayerName());
            Assert.Equal("DynamicOcclusion", Layers.GetDynamicOcclusionOrDefaultLayerName());
            // With its switch on, the visibility-obstructor getter returns the DynamicOcclusion
            // name rather than its own.
            Assert.Equal("DynamicOcclusion", Layers.GetVisibilityObstructorOrDynamicOcclusionLayerName());

            Layers.UseBulletLayer = false;
            Layers.UseDynamicOcclusionLayer = false;
            Layers.UseDynamicOcclusionLayerAsVisibilityObstructorLayer = false;
            Assert.Equal(Layers.DefaultLayerMask, Layers.GetBulletOrDefaultLayerMask());
            Assert.Equal(Layers.DefaultLayerMask, Layers.GetDynamicOcclusionOrDefaultMask());
            Assert.Equal(Layers.DefaultLayerName, Layers.GetBulletOrDefaultLayerName());
            Assert.Equal(Layers.DefaultLayerName, Layers.GetDynamicOcclusionOrDefaultLayerName());
            // When off, it falls back to VisibilityObstructorLayerName, not DefaultLayerName.
            Assert.Equal(Layers.VisibilityObstructorLayerName, Layers.GetVisibilityObstructorOrDynamicOcclusionLayerName());
        }
        finally
        {
            (Layers.UseBulletLayer, Layers.UseDynamicOcclusionLayer, Layers.UseDynamicOcclusionLayerAsVisibilityObstructorLayer) = saved;
        }
    }
}
