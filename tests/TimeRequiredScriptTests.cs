/*
 * These tests drive the script through Program.Level and Frame, checking the label, the objects it
 * toggles and the static failure flag.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class TimeRequiredScriptTests
{
    [TestMethod]
    public void CountdownShowsWhatIsLeft()
    {
        var level = Program.Level(125.5f);
        level.Frame(0.25f);
        // 125.5 minus 0.25 leaves 125.25 seconds, shown as 2:05.
        Assert.AreEqual("2:05", level.timerLabel.text);
    }

    [TestMethod]
    public void TimeOutFailsLevelAndRestartClearsIt()
    {
        var level = Program.Level(0.5f);
        level.Frame(0.75f);
        Assert.IsTrue(level.camera.activeSelf && level.levelfailedtext.activeSelf && !level.joystick.activeSelf);
        level.Frame(1f);
        // A later frame leaves the time at 0.5 minus 0.75.
        Assert.AreEqual(-0.25f, level.time);
        Program.Level(10f);
        // The new level's Start is expected to clear the shared flag.
        Assert.IsFalse(TimeRequiredScript.islevelfailed);
    }
}
