/*
 * Exercises the title menu through the Game harness: the pointer limits over its four rows, which
 * button confirms, the best-record, how-to-play and option screens, and the save file that carries
 * records and options to the next start. Tests that write the save delete it at the end, and the
 * last test starts again with keepSave to read it back.
 */
using System.IO;
using System.Linq;
using Xunit;

public class MenuTests
{
    [Fact]
    public void PointerMovesOverTheFourRowsAndStops()
    {
        Game.Start();
        // Up at row 0, then four Downs, show the pointer held within rows 0 to 3.
        Game.Frame("Up", "");
        Assert.Equal(0, Game.Get<int>("yubi_y"));
        Game.Frame("Down", "", "Down", "", "Down", "", "Down", "");
        Assert.Equal(3, Game.Get<int>("yubi_y"));
        Assert.Contains("se play /Application/se_select.wav", Game.Out.ToString());
    }

    [Fact]
    public void CircleConfirmsWhenTheSystemSaysSo()
    {
        // The variable is set only around Start and is cleared in finally, so later tests run with
        // Cross as the confirm button.
        System.Environment.SetEnvironmentVariable("GAMEPAD_BUTTON_MEANING", "AcceptCircleButton");
        try { Game.Start(); }
        finally { System.Environment.SetEnvironmentVariable("GAMEPAD_BUTTON_MEANING", null); }
        Assert.Contains(Enumerable.Range(0, 40).Select(_ => Game.Frame()), f => f.Contains("enter_circle.png"));
        // With Circle as confirm, Cross on row 1 opens nothing, and Circle then opens the record
        // screen.
        Game.Frame("Down", "", "Cross", "");
        Assert.False(Game.Get<bool>("best_record_screen"));
        Game.Frame("Circle", "");
        Assert.True(Game.Get<bool>("best_record_screen"));
    }

    [Fact]
    public void BestRecordListsTheRecordsAndReturns()
    {
        Game.Start();
        Game.Get<int[]>("gekitsui_high")[0] = 87;
        // The record 87 is drawn right to left, like the clear tally: the 7 at x 687, then the 8
        // one step of 29 to the left at 658.
        string screen = Game.Frame("Down", "", "Cross", "");
        Assert.True(Game.Get<bool>("best_record_screen"));
        Assert.Contains("down.png", screen);
        Assert.Contains("num7.png@687,130 num8.png@658,130", screen);
        Assert.DoesNotContain("start.png", screen);
        screen = Game.Frame("Cross", "");
        Assert.False(Game.Get<bool>("best_record_screen"));
        Assert.Contains("start.png", screen);
    }

    [Fact]
    public void HowToPlayTurnsPagesWithLAndR()
    {
        Game.Start();
        // Row 2 opens the five-page manual; R and L turn the pages forward and back, and the page
        // label is printed as quoted text.
        Assert.Contains("\"(1/5)\"", Game.Frame("Down", "", "Down", "", "Cross", ""));
        Assert.Contains("\"(2/5)\"", Game.Frame("R", ""));
        Assert.Contains("\"(3/5)\"", Game.Frame("R", ""));
        Assert.Contains("\"(2/5)\"", Game.Frame("L", ""));
        Game.Frame("R", "", "R", "");
        Assert.Equal(0, Game.Get<int>("manual_screen"));
        Game.Frame("Cross", "");
        Assert.Equal(1, Game.Get<int>("manual_screen"));
        Game.Frame("L", "");
        Assert.Equal(0, Game.Get<int>("manual_screen"));
        Game.Frame("Cross", "", "Cross", "");
        Assert.Equal(0, Game.Get<int>("manual_screen"));
    }

    [Fact]
    public void OptionSetsReverseAndVolumeAndSavesOnBack()
    {
        Game.Start();
        // Row 3 opens the options. Cross on the first option row does not leave the screen, and
        // Right turns updown_rev on.
        Game.Frame("Down", "", "Down", "", "Down", "", "Cross", "");
        Assert.True(Game.Get<bool>("option_screen"));
        Game.Frame("Cross", "");
        Assert.True(Game.Get<bool>("option_screen"));
        Game.Frame("Right", "");
        Assert.True(Game.Get<bool>("updown_rev"));
        Assert.Matches("yazirushi.png@6[23]0,235", Game.Frame());
        // Down to the volume row, then Right, Right, Left: a net one step, ending at 0.6, and the
        // title bgm is played again at that volume.
        Game.Frame("Down", "", "Right", "", "Right", "", "Left", "");
        Assert.Equal(0.6f, Game.Get<float>("vol"));
        Assert.Contains("bgm play /Application/bgm_title.mp3 loop=True volume=0.6", Game.Out.ToString());
        Game.Frame("Right", "", "Right", "", "Right", "", "Right", "", "Right", "");
        Assert.Equal(1.0f, Game.Get<float>("vol"));
        // Down to the last row and Cross leave the screen and write the save file. PlaySe with 10
        // then prints se_select at volume 1.0, so the new volume reaches sound effects too.
        Game.Frame("Down", "", "Cross", "");
        Assert.False(Game.Get<bool>("option_screen"));
        Assert.True(File.Exists(Game.SaveFile));
        Game.Call("PlaySe", 10);
        Assert.EndsWith("se play /Application/se_select.wav loop=False volume=1.0\n", Game.Out.ToString().Replace("\r", ""));
    }

    [Fact]
    public void SavedRecordsAndOptionsComeBackOnTheNextStart()
    {
        Game.Start();
        Game.Set("high", 12345);
        Game.Get<int[]>("gekitsui_high")[8] = 55;
        Game.Set("updown_rev", true);
        Game.Set("vol", 0.3f);
        Game.Call("SaveData");
        // Starting again with keepSave, the values read back must be those SaveData wrote, and the
        // title bgm starts at the saved 0.3.
        Game.Start(keepSave: true);
        Assert.Equal(12345, Game.Get<int>("high"));
        Assert.Equal(55, Game.Get<int[]>("gekitsui_high")[8]);
        Assert.True(Game.Get<bool>("updown_rev"));
        Assert.Equal(0.3f, Game.Get<float>("vol"));
        Assert.Contains("bgm play /Application/bgm_title.mp3 loop=True volume=0.3", Game.Out.ToString());
        File.Delete(Game.SaveFile);
    }
}
