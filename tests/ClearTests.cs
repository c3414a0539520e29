/*
 * Covers the screens that end a stage: the clear tally with its rating, bonus count-up and record,
 * the ending after stage nine, the game-over menu with its continue limit and saved high score,
 * and the pause toggle. Each test sets game variables directly with Game.Set, then reads back the
 * printed screen line or the variables, so every expected number follows from the values set here.
 */
using System.IO;
using System.Linq;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.Model;
using Xunit;

public class ClearTests
{
    [Fact]
    public void AClearedStageRatesCountsTheBonusRecordsAndGoesOn()
    {
        Game.Play();
        // gekitsui 3 out of counter 4 gives gekitsui_ritsu 75, which beats the 60 stored for the
        // first stage, so new_rec is set and the record becomes 75.
        Game.Set("counter", 4);
        Game.Set("gekitsui", 3);
        Game.Set("score", 500);
        Game.Set("life", 6);
        Game.Set("power", 1);
        Game.Get<int[]>("gekitsui_high")[0] = 60;
        Game.Set("clear_screen", 1);
        string screen = Game.Frame();
        Assert.Equal(75f, Game.Get<float>("gekitsui_ritsu"));
        Assert.True(Game.Get<bool>("new_rec"));
        Assert.Equal(75, Game.Get<int[]>("gekitsui_high")[0]);
        Assert.Contains("stageclear.png", screen);
        // The rating 75 is drawn right to left: the 5 at x 657, then the 7 one digit step of 29
        // further left at 628.
        Assert.Contains("downed.png@300,270 num5.png@657,276 num7.png@628,276", screen);
        Assert.Contains("newrec.png", screen);
        // The first Cross sets stage to 1 while the tally stays up; after 130 frames the bonus has
        // counted up to 7500, which is 100 times the rating, and score has reached 500 + 7500 =
        // 8000.
        Game.Frame("Cross", "");
        Assert.Equal(1, Game.Get<int>("stage"));
        Game.Wait(130);
        Assert.Equal(2f, Game.Get<float>("add_time"));
        Assert.Equal(7500, Game.Get<int>("bonus"));
        Assert.Equal(8000, Game.Get<int>("score"));
        Assert.Contains("se play /Application/se_count.wav", Game.Out.ToString());
        // The prompt blinks, so the test looks for it in any of the next 40 frames rather than in
        // one.
        Assert.Contains(Enumerable.Range(0, 40).Select(_ => Game.Frame()), f => f.Contains("enter_cross.png@760,420"));
        // A second Cross goes on to stage 2. Score, life and power are kept, gekitsui is reset to
        // 0, and the sky model is now sora5.
        Game.Frame("Cross", "");
        Assert.Equal(2, Game.Get<int>("stage"));
        Assert.Equal(0, Game.Get<int>("clear_screen"));
        Assert.True(Game.Get<bool>("startcamera"));
        Assert.Equal("sora5", Game.Get<BasicModel>("sky").Name);
        Assert.Equal(8000, Game.Get<int>("score"));
        Assert.Equal(6, Game.Get<int>("life"));
        Assert.Equal(1, Game.Get<int>("power"));
        Assert.Equal(0, Game.Get<int>("gekitsui"));
    }

    [Fact]
    public void ClearingStageNineShowsTheEndingAndReturnsToTheTitle()
    {
        Game.Play();
        Game.Set("stage", 9);
        Game.Set("clear_screen", 1);
        Assert.Contains("ending.png", Game.Frame());
        Game.Wait(130);
        Game.Frame("Cross", "");
        Assert.True(Game.Get<bool>("title_screen"));
        Assert.False(Game.Get<bool>("main_screen"));
        // Only the log after the last bgm_stage entry is searched, so the title bgm must have
        // started after the stage music and not merely at boot.
        Assert.Contains("bgm play /Application/bgm_title.mp3", Game.Out.ToString().Substring(Game.Out.ToString().LastIndexOf("bgm_stage")));
    }

    [Fact]
    public void GameOverOffersContinueWhileContinuesRemainThenBackToTitle()
    {
        Game.Play();
        Game.Set("score", 4321);
        // high equals score, so the four-byte record read back from the save file can be checked
        // as the same 4321.
        Game.Set("high", 4321);
        Game.Set("life", 0);
        string screen = Game.Wait(40);
        Assert.True(Game.Get<bool>("gameover_screen"));
        Assert.Contains("gameover.png", screen);
        Assert.Contains("contine.png", screen);
        Assert.Contains("gotitle.png", screen);
        Game.Frame("Down", "");
        Assert.Equal(1, Game.Get<int>("yubi_y"));
        // lockon_count is set to 5 only to prove that taking continue clears it; continuing
        // refills life to 10, counts one continue, and keeps stage and score.
        Game.Set("lockon_count", 5);
        Game.Frame("Up", "", "Cross", "");
        Assert.False(Game.Get<bool>("gameover_screen"));
        Assert.Equal(0, Game.Get<int>("lockon_count"));
        Assert.Equal(10, Game.Get<int>("life"));
        Assert.Equal(1, Game.Get<int>("cnntine_count"));
        Assert.Equal(1, Game.Get<int>("stage"));
        Assert.Equal(4321, Game.Get<int>("score"));
        Game.Set("startcamera", false);
        // With cnntine_count back at 0 and life 0, the second game over hides the continue row; Up
        // still leaves yubi_y at 1, so the pointer cannot reach that row, and Cross returns to the
        // title.
        Game.Set("cnntine_count", 0);
        Game.Set("life", 0);
        screen = Game.Wait(40);
        Assert.DoesNotContain("contine.png", screen);
        Game.Frame("Up", "");
        Assert.Equal(1, Game.Get<int>("yubi_y"));
        Game.Frame("Cross", "");
        Assert.True(Game.Get<bool>("title_screen"));
        Assert.Equal(2, Game.Get<int>("cnntine_count"));
        // The file begins with the high score as an Int32 in the machine's byte order. The file is
        // deleted afterwards, so later tests start without it.
        Assert.Equal(4321, System.BitConverter.ToInt32(File.ReadAllBytes(Game.SaveFile), 0));
        Assert.Contains("bgm play /Application/bgm_title.mp3", Game.Out.ToString().Substring(Game.Out.ToString().LastIndexOf("bgm_stage")));
        File.Delete(Game.SaveFile);
    }

    [Fact]
    public void StartPausesTheStageClockAndResumesIt()
    {
        Game.Play();
        Game.Frame("Start", "");
        Assert.True(Game.Get<bool>("paused"));
        Assert.Contains("paused.png", ScreenLog.Last);
        // stagetime must not change over 10 paused frames and must grow within 5 frames after the
        // second Start.
        float t = Game.Get<float>("stagetime");
        Game.Wait(10);
        Assert.Equal(t, Game.Get<float>("stagetime"));
        Game.Frame("Start", "");
        Assert.False(Game.Get<bool>("paused"));
        Game.Wait(5);
        Assert.True(Game.Get<float>("stagetime") > t);
    }
}
