/*
 * Drives DemoPartManager's timeline by moving its start time t0 instead of waiting. Each test adds
 * parts at start offsets in milliseconds and prepares the manager. It then shifts t0, calls
 * demoRunner or the display callback, and checks which parts were prepared, rendered or
 * unprepared. RecordingPart counts its prepare and unprepare calls and logs every time it is
 * rendered with.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using java.util;
using Xunit;

public class DemoTests
{
    private class RecordingPart : DemoPart
    {
        public int prepared;
        public int unprepared;
        public List<float> times = new List<float>();

        public override void prepare()
        {
            prepared++;
        }

        public override void unprepare()
        {
            unprepared++;
        }

        public override bool render(float time)
        {
            times.Add(time);
            return true;
        }
    }

    [Fact]
    public void TimelinePreparesEachPartOnceAndRendersItWithItsOwnSeconds()
    {
        DemoPartManager manager = new DemoPartManager();
        RecordingPart replaced = new RecordingPart();
        RecordingPart first = new RecordingPart();
        RecordingPart second = new RecordingPart();
        // Two parts share start 0, and the asserts below expect only the later one, first, ever to
        // be prepared, so replaced stays at 0.
        manager.addPart(replaced, 0L);
        manager.addPart(first, 0L);
        manager.addPart(second, 23240L);
        manager.prepare(new Hashtable());

        // Taking 1000 from t0 makes one more second seem elapsed. The asserts expect first's first
        // frame to still get a time near 0, and the 500 taken next to show as about 0.5 s more.
        manager.t0 -= 1000;
        Assert.True(manager.demoRunner());
        manager.t0 -= 500;
        Assert.True(manager.demoRunner());
        Assert.Equal(0, replaced.prepared);
        Assert.Equal(1, first.prepared);
        Assert.InRange(first.times[0], 0f, 0.1f);
        Assert.InRange(first.times[1], 0.5f, 0.7f);

        // After 24.5 s in all, the run has passed second's start of 23240 ms. By the second call,
        // first has been unprepared once and rendered no more, and second has been prepared once.
        manager.t0 -= 23000;
        Assert.True(manager.demoRunner());
        manager.t0 -= 1000;
        Assert.True(manager.demoRunner());
        Assert.Equal(1, first.unprepared);
        Assert.Equal(1, second.prepared);
        Assert.Equal(2, first.times.Count);
        Assert.InRange(second.times[1], 1f, 1.2f);
    }

    [Fact]
    public void ExitPartEndsTheDemoAt184Seconds()
    {
        DemoPartManager manager = new DemoPartManager();
        RecordingPart last = new RecordingPart();
        manager.addPart(last, 146000L);
        manager.prepare(new Hashtable());
        // At 183.8 s demoRunner still returns true; 400 ms later it returns false, and the part
        // added last has been unprepared once.
        manager.t0 -= 183800;
        Assert.True(manager.demoRunner());
        manager.t0 -= 400;
        Assert.False(manager.demoRunner());
        Assert.Equal(1, last.unprepared);
    }

    [Fact]
    public void StartShowsNothingBeforeTheFirstPartInsteadOfEnding()
    {
        DemoPartManager manager = new DemoPartManager();
        // DisplayCallback is a non-public nested type, so it is looked up by reflection and built
        // with the manager as its argument.
        selnovio.opengl.Callback display = (selnovio.opengl.Callback)Activator.CreateInstance(
            typeof(DemoPartManager).GetNestedType("DisplayCallback", BindingFlags.NonPublic), manager);
        GLThread.Run(() =>
        {
            Hashtable properties = GLThread.Properties();
            manager.init(properties);
            manager.prepare(properties);
            // Adding to t0 puts the start one second in the future, and the callback then leaves
            // current null. Once t0 lies 0.5 s in the past, current is a dozen.WegoPart.
            manager.t0 += 1000;
            display.callback();
            Assert.Null(manager.current);
            manager.t0 -= 1500;
            display.callback();
            Assert.IsType<dozen.WegoPart>(manager.current);
        });
    }
}
