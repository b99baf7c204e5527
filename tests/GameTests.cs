/*
 * Drives the game through Program.Load and Program.Frame, as the console loop would, and checks
 * the returned lines, Program.scene, the saved PlayerPrefs floats and the ship's position. Every
 * test shares the same statics, so the constructor resets them before each test.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts and the example keep their state in statics, as Unity does: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    public GameTests()
    {
        // Best times from an earlier test would otherwise change the menu line and the Finish
        // comparisons.
        PlayerPrefs.DeleteAll();
        Time.timeScale = 1;
        // Empties both held and before: a key still held from an earlier test would make
        // GetKeyDown false on this test's first frame.
        Input.SetFrame(false, new Vector3());
    }

    /// <summary>
    /// Throws when the current scene has no Ship.
    /// </summary>
    static Vector3 Ship => GameObject.Find("Ship").transform.position;

    // Moves one frame holding what the line says and returns the ship's move.
    static Vector3 Step(string line)
    {
        var before = Ship;
        Program.Frame(line);
        return new Vector3(Ship.x - before.x, Ship.y - before.y, Ship.z - before.z);
    }

    [Fact]
    public void SpaceOnTheMenuStartsLevelOneAndEscapeGoesBack()
    {
        Program.Load("Menu");
        // Escape on the menu is expected to do nothing; only Space leaves it.
        Program.Frame("Escape");
        Assert.Equal("Menu", Program.scene);
        Program.Frame("Space");
        Assert.Equal("Level01", Program.scene);
        Program.Frame("Escape");
        Assert.Equal("Menu", Program.scene);
    }

    [Fact]
    public void ShipSpeedsUpAndSteersByMouseZoneAndDownArrow()
    {
        Program.Load("Level01");
        var first = Step("");
        // The ship is expected to move further on the second frame than on the first.
        var plain = Step("");
        Assert.True(plain.x > first.x);
        var upper = Step("mouse 960 800");
        // The mouse at height 800 of 1080 is expected to double the forward move, within 0.01,
        // with no sideways move.
        Assert.Equal(2 * plain.x, upper.x, 0.01);
        Assert.Equal(0, upper.y);
        Assert.True(Step("mouse 100 540").y < 0);
        Assert.True(Step("mouse 1800 540").y > 0);
        var ship = GameObject.Find("Ship").GetComponent<MoveSpaceShip>();
        var jump = ship.jump;
        Assert.True(Step("mouse 960 100").z > 0 && ship.jump > jump);
        Assert.True(Step("DownArrow").x < 0);
    }

    [Fact]
    public void TimerShowsScaledTimeAndPStopsAndResumesIt()
    {
        Program.Load("Level01");
        Assert.Equal("Level01 00.02 ship 1.17 0.00 0.00", Program.Frame(""));
        Program.Frame("P");
        var paused = Program.Frame("");
        // While paused, two frames give the same line: neither the timer nor the ship moves.
        Assert.Equal(paused, Program.Frame(""));
        Program.Frame("P");
        Assert.Equal("Level01 00.05 ship 3.50 0.00 0.00", Program.Frame(""));
    }

    [Theory]
    [InlineData("Level01", "Score")]
    [InlineData("Level02", "Score2")]
    public void FinishKeepsTheBestTimeAndTheLastAndShowsTheWinScreen(string level, string best)
    {
        Finish(level, 3);
        Assert.Equal("YouWin", Program.scene);
        Assert.Equal(3 / 60f, PlayerPrefs.GetFloat(best), 3);
        Finish(level, 1);
        Assert.Equal(1 / 60f, PlayerPrefs.GetFloat(best), 3);
        Finish(level, 5);
        // A slower run keeps the best of 1/60 but still sets LastScore to 5/60.
        Assert.Equal(1 / 60f, PlayerPrefs.GetFloat(best), 3);
        Assert.Equal(5 / 60f, PlayerPrefs.GetFloat("LastScore"), 3);
    }

    static void Finish(string level, int frames)
    {
        Program.Load(level);
        for (int i = 0; i < frames; i++)
        {
            Program.Frame("");
        }
        // The Finish is entered on one more frame after the empty ones.
        Program.Frame("enter Finish");
    }

    [Fact]
    public void CrashShowsGameOverAndTheMouseRestartsLevelOne()
    {
        Program.Load("Level01");
        Program.Frame("enter Wall");
        Assert.Equal("GameOver", Program.scene);
        // A frame without a click stays on GameOver; a click anywhere restarts Level01.
        Program.Frame("");
        Assert.Equal("GameOver", Program.scene);
        Program.Frame("mouse 10 10");
        Assert.Equal("Level01", Program.scene);
    }

    [Fact]
    public void WinScreenShowsTheLastTimeForOneSecond()
    {
        PlayerPrefs.SetFloat("LastScore", 12.345f);
        Program.Load("YouWin");
        for (int i = 0; i < 59; i++)
        {
            // The saved 12.345 is shown as 12.35, unchanged for 59 frames; two more frames reach
            // the menu.
            Assert.Equal("YouWin 12.35", Program.Frame(""));
        }
        Program.Frame("");
        Program.Frame("");
        Assert.Equal("Menu", Program.scene);
    }

    [Fact]
    public void MenuShowsBothBestTimes()
    {
        Program.Load("Menu");
        Assert.Equal("Menu 00.00 00.00", Program.Frame(""));
        PlayerPrefs.SetFloat("Score2", 7.5f);
        Assert.Equal("Menu 00.00 07.50", Program.Frame(""));
    }

    [Fact]
    public void SessionThroughTheStartSetsTheLevelOneBest()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // One empty frame, Space, two more frames, the Finish, then 62 empty frames for the win
        // screen to end.
        Console.SetIn(new StringReader("\nSpace\n\n\nenter Finish\n" + string.Concat(Enumerable.Repeat("\n", 62))));
        Program.Main(new string[0]);
        var lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal("Level01 00.05 ship 3.50 0.00 0.00", lines[4]);
        Assert.Equal("YouWin 00.03", lines[5]);
        Assert.Equal("Menu 00.03 00.00", lines[^1]);
    }
}
