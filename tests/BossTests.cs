/*
 * Drives the boss sequence through the Game harness. An entry is written into slot 69 of the
 * appearance table and released at once; the tests then follow the switch to boss bgm, the boss's
 * arrival with its trailing parts, the hits that take boss_life down, and the explosion, sinking
 * and clear that follow at zero. Each test begins with Game.Play before it sets any state.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Xunit;

public class BossTests
{
    /// <summary>
    /// Writes the code with time 0 into slot 69 and points teki_syutsugen at that slot, so the next
    /// frame releases it; the tests use code 98 for the warning and 100 for the boss.
    /// </summary>
    static void Entry(int code)
    {
        Game.Get<int[]>("syutsugen_mons")[69] = code;
        Game.Get<float[]>("syutsugen_time")[69] = 0f;
        Game.Set("teki_syutsugen", 69);
        Game.Frame();
    }

    [Fact]
    public void AWarningEntrySwitchesToTheBossBgm()
    {
        Game.Play();
        Entry(98);
        Game.Frame();
        Assert.Equal(2, Game.Get<int>("nowplaying_bgm"));
        Assert.Contains("bgm stop /Application/bgm_stage.mp3", Game.Out.ToString());
        Assert.Contains("bgm play /Application/bgm_boss.mp3 loop=True", Game.Out.ToString());
        Assert.False(Game.Get<bool>("boss_show"));
    }

    [Fact]
    public void TheBossComesInAndItsTailFollows()
    {
        Game.Play();
        Entry(100);
        Assert.True(Game.Get<bool>("boss_show"));
        Assert.Equal(50, Game.Get<int>("boss_life"));
        // After 30 frames the 3d part must show one boss and nine boss_parts, with the tail strung
        // out behind the boss: slot 5 at a lower z than the boss, and slot 45 lower still.
        string screen = Game.Wait(30);
        Assert.Contains("boss*1 boss_parts*9", screen);
        var boss = Game.Get<Vector3>("boss_pos");
        var tail = Game.Get<Vector3[]>("bosstail_pos");
        Assert.True(boss.Z > -500f);
        Assert.True(tail[5].Z < boss.Z && tail[45].Z < tail[5].Z);
        screen = Game.Wait(200);
        Assert.Equal(1, Game.Get<int>("boss_ptn"));
        Assert.Contains("mons.png", screen);
    }

    [Fact]
    public void ShotsTakeBossLifeDownAndAtZeroItExplodesSinksAndClears()
    {
        Game.Play();
        Entry(100);
        // Pins the boss in pattern 1, straight ahead at z -60 with no movement, so one Square shot
        // reaches it within the 15 waited frames.
        Game.Set("boss_ptn", 1);
        Game.Set("boss_pos", new Vector3(0, 0, -60));
        Game.Set("boss_move", new Vector2(0, 0));
        Game.Set("boss_attack_variation", 2);
        Game.Frame("Square");
        Game.Wait(15);
        Assert.Equal(49, Game.Get<int>("boss_life"));
        Assert.Contains("se play /Application/se_bossdmg.wav", Game.Out.ToString());
        Game.Set("boss_life", 1);
        Game.Frame("Square");
        Game.Wait(15);
        Assert.Equal(0, Game.Get<int>("boss_life"));
        Assert.Equal(10000, Game.Get<int>("score"));
        Assert.Contains("se play /Application/se_bigbomb.wav", Game.Out.ToString());
        Assert.Contains("bakuhatsu", Game.Wait(10));
        Assert.Equal(0, Game.Get<int>("clear_screen"));
        // Runs up to 400 frames until boss_show drops; by then the boss has sunk below y -30,
        // clear_screen is set, and nothing named boss is left in the 3d half of the last line,
        // which is the text before "| 2d".
        for (int i = 0; i < 400 && Game.Get<bool>("boss_show"); i++) Game.Frame();
        Assert.True(Game.Get<Vector3>("boss_pos").Y < -30f);
        Assert.NotEqual(0, Game.Get<int>("clear_screen"));
        Assert.DoesNotContain("boss", ScreenLog.Last.Split("| 2d")[0]);
    }
}
