/*
 * Checks the plugin's effect on a piece's wear update, and which members the
 * WaterproofBuildings.Util reflection helpers find, using a small class hierarchy.
 */
using System;
using WaterproofBuildings.Util;
using Xunit;

#pragma warning disable CS0169
public class Tests
{
    class Base
    {
        private int hidden;
    }

    class Sample : Base
    {
        private static int count;
        private int own;
        private void Take(int value) { }
        private void Take(object value) { }
        public void Open() { }
    }

    [Fact]
    public void UpdateWearKeepsOnlyTheLastUpdatesRain()
    {
        // Awake must run first so the patch is in place before UpdateWear is invoked.
        new WaterproofBuildings.WaterproofBuildings().Awake();
        var piece = new WearNTear();
        var updateWear = piece.GetMethod("UpdateWear", [typeof(float)]);
        foreach (var time in new[] { 5f, 10f, 20f })
            updateWear.Invoke(piece, [time]);
        // Unpatched, the timer would sum to 35; 20 shows each update starts from zero.
        Assert.Equal(20f, piece.GetField("m_rainTimer").GetValue(piece));
    }

    [Fact]
    public void ReflectFindsNonPublicMembersByExactName()
    {
        var sample = new Sample();
        Assert.Equal(typeof(int), sample.GetMethod("Take", [typeof(int)]).GetParameters()[0].ParameterType);
        Assert.Null(sample.GetMethod("Take", [typeof(string)]));
        // Open is public, so null shows only non-public methods match.
        Assert.Null(sample.GetMethod("Open", Type.EmptyTypes));
        Assert.NotNull(sample.GetField("own"));
        Assert.Null(sample.GetField("hidden"));
        Assert.Null(sample.GetField("count"));
        Assert.NotNull(typeof(Sample).GetStaticField("count"));
        Assert.Null(typeof(Sample).GetStaticField("own"));
    }
}
