/*
 * Checks the boot path: after Game.Start the title screen shows its menu rows, pointer, score
 * lines and the wyvern model, every listed resource field is loaded, and the title bgm loops.
 */
using System.Linq;
using Xunit;

public class StartTests
{
    [Fact]
    public void LoadingReachesTheTitleWithEverythingLoaded()
    {
        Game.Start();
        string title = Game.Frame();
        foreach (string s in new[] { "start.png", "bestrec.png", "howtoplay.png", "option.png", "yubi.png", "score.png", "high.png", "wyvern*1" })
            Assert.Contains(s, title);
        foreach (string f in new[] { "textureUnified", "dicTextureInfo", "titleTex", "howtoplaycontentTex", "Lockon_laserTex", "model", "shot_box", "teki_tama",
                 "bakuhatsu", "bakuhatsu2", "ketsueki", "lockonmarking", "syojun", "life_model", "bonus_model", "powerup_model", "boss", "boss_parts", "soundPlayer", "bgmPlayer" })
            Assert.NotNull(Game.Get<object>(f));
        Assert.Contains("bgm play /Application/bgm_title.mp3 loop=True", Game.Out.ToString());
        // the confirm prompt blinks
        Assert.Contains(Enumerable.Range(0, 40).Select(_ => Game.Frame()), f => !f.Contains("enter_cross.png"));
    }
}
