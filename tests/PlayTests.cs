/*
 * Runs stage-one play through the Game harness: the stage load and camera sweep, player shots, the
 * enemy appearance table, damage from enemy shots and walls with the muteki period after a hit,
 * items, and the R view turn. The Enemy helper fills one slot's show flag, position, backup
 * position, code, speed and shooting time, so a test can aim at it without waiting for the table.
 */
using System.Linq;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.Model;
using Xunit;

public class PlayTests
{
    static void Enemy(int slot, Vector3 pos, int code = 10000)
    {
        Game.Get<bool[]>("mons_show")[slot] = true;
        Game.Get<Vector3[]>("mons_pos")[slot] = pos;
        Game.Get<Vector3[]>("mons_pos_bk")[slot] = pos;
        Game.Get<int[]>("mons_syurui2")[slot] = code;
        Game.Get<float[]>("mons_speed")[slot] = 0f;
        Game.Get<float[]>("mons_shootingtime")[slot] = 100f;
    }

    [Fact]
    public void StartLoadsStageOneAndTheSweepEndsInPlay()
    {
        Game.Start();
        // One Cross from the title loads stage one: the sky sora1, sixteen floor5 tiles, the four
        // mons1 models, the quartz walls and the stage bgm. After 200 frames the start camera has
        // finished and the stage clock is running.
        string screen = Game.Frame("Cross", "");
        Assert.True(Game.Get<bool>("main_screen"));
        Assert.False(Game.Get<bool>("title_screen"));
        Assert.True(Game.Get<bool>("startcamera"));
        Assert.Contains("sora1*1", screen);
        Assert.Contains("floor5*16", screen);
        Assert.Equal(new[] { "mons1", "mons11", "mons12", "mons13" }, Game.Get<BasicModel[]>("mons1").Select(m => m.Name));
        Assert.Equal("quartz5", Game.Get<BasicModel>("kabe1").Name);
        Assert.Equal("quartz6", Game.Get<BasicModel>("kabe2").Name);
        Assert.Equal(2, Game.Get<int>("tri_count1"));
        Assert.Contains("bgm play /Application/bgm_stage.mp3", Game.Out.ToString());
        Game.Wait(200);
        Assert.False(Game.Get<bool>("startcamera"));
        Assert.True(Game.Get<float>("stagetime") > 0f);
    }

    [Fact]
    public void AShotDestroysTheEnemyInItsPath()
    {
        Game.Play();
        // An enemy at z -60 straight ahead is destroyed within 20 frames of one Square. It gives
        // 100 points, which from 0 also becomes the high score, plus one gekitsui, an explosion
        // and a bonus item in slot 0.
        Enemy(0, new Vector3(0, 0, -60));
        Game.Frame("Square");
        Assert.Contains("shot_box*1", ScreenLog.Last);
        var frames = Enumerable.Range(0, 20).Select(_ => Game.Frame()).ToList();
        Assert.False(Game.Get<bool[]>("mons_show")[0]);
        Assert.Equal(100, Game.Get<int>("score"));
        Assert.Equal(100, Game.Get<int>("high"));
        Assert.Equal(1, Game.Get<int>("gekitsui"));
        Assert.Contains(frames, f => f.Contains("bakuhatsu"));
        Assert.True(Game.Get<bool[]>("bonus_show")[0]);
    }

    [Fact]
    public void TheTableReleasesEntriesInTimeOrder()
    {
        Game.Play();
        // From index 0 at stagetime 9.9 one entry is released. At 22.5 the index has reached 6
        // while counter is only 4, so not every released entry is counted, and a power-up now
        // shows; the entry at index 5 is planted with code 5 to test that case.
        Game.Set("teki_syutsugen", 0);
        Game.Get<int[]>("syutsugen_mons")[5] = 5;   // no model for code 5 on any stage
        Game.Set("stagetime", 9.9f);
        Game.Frame();
        Assert.Equal(1, Game.Get<int>("counter"));
        Assert.Equal(1, Game.Get<int>("teki_syutsugen"));
        Game.Set("stagetime", 22.5f);
        Game.Frame();
        Assert.Equal(6, Game.Get<int>("teki_syutsugen"));
        Assert.Equal(4, Game.Get<int>("counter"));
        Assert.Equal(0, Game.Get<int[]>("mons_xfileno")[3]);
        Assert.True(Game.Get<bool[]>("powerup_show")[0]);
        Game.Set("stagetime", 45.5f);
        Game.Frame();
        // By 45.5 the last shown enemy uses model file 3, and the walls have started.
        Assert.Equal(3, Game.Get<int[]>("mons_xfileno")[Game.Get<bool[]>("mons_show").ToList().LastIndexOf(true)]);
        Assert.True(Game.Get<bool>("kabe_start"));
    }

    [Fact]
    public void AnEnemyShotCostsOneLifeButNotDuringMuteki()
    {
        Game.Play();
        var show = Game.Get<bool[]>("mons_tama_show");
        var pos = Game.Get<Vector3[]>("mons_tama_pos");
        // An enemy shot at z -0.5 hits the player: it costs one life and starts muteki_time, and
        // the next frame draws as many memori.png as lives, nine. A second shot during muteki
        // leaves life at 9.
        show[0] = true; pos[0] = new Vector3(0, 0, -0.5f);
        Game.Frame();
        Assert.Equal(9, Game.Get<int>("life"));
        Assert.True(Game.Get<float>("muteki_time") > 0f);
        Assert.Equal(9, Game.Frame().Split("memori.png").Length - 1);
        show[1] = true; pos[1] = new Vector3(0, 0, -0.5f);
        Game.Frame();
        Assert.Equal(9, Game.Get<int>("life"));
        Assert.Contains("se play /Application/se_dmg.wav", Game.Out.ToString());
    }

    [Fact]
    public void AWallInThePathCostsLifeAndOneBesideItDoesNot()
    {
        Game.Play();
        Game.Set("kabe_start", true);
        var kabe = Game.Get<Vector3[]>("models_pos");
        // A wall at x 0, z -10 in the path hits within 15 frames. muteki is then cleared so a
        // second hit would count, and life staying at 9 shows that the wall at x 4 passes beside
        // the player; the first wall has moved on past z 0.
        kabe[4] = new Vector3(0, 0, -10);
        Game.Wait(15);
        Assert.Equal(9, Game.Get<int>("life"));
        Game.Set("muteki_time", 0f);
        kabe[6] = new Vector3(4, 0, -10);
        Game.Wait(15);
        Assert.Equal(9, Game.Get<int>("life"));
        Assert.True(kabe[4].Z > 0f);
    }

    [Fact]
    public void ItemsGivePowerLifeAndPoints()
    {
        Game.Play();
        // The life item brings life from 4 to 10, the power item sets power to 1, and the bonus
        // adds 1000 points, all in one frame.
        Game.Set("life", 4);
        Game.Get<bool[]>("powerup_show")[0] = true;
        Game.Get<bool[]>("show_life")[0] = true;
        Game.Get<bool[]>("bonus_show")[0] = true;
        Game.Frame();
        Assert.Equal(1, Game.Get<int>("power"));
        Assert.Equal(10, Game.Get<int>("life"));
        Assert.Equal(1000, Game.Get<int>("score"));
        Assert.Contains("se play /Application/se_a.wav", Game.Out.ToString());
        // with power the shot is the three-way shot
        Game.Frame("Square");
        // With power 1, one Square fires three shots of size 1, and the first heads left with x
        // direction -0.25.
        Assert.Equal(3, Game.Get<bool[]>("tama_show").Count(b => b));
        Assert.Equal(1, Game.Get<int[]>("tama_size")[0]);
        Assert.Equal(-0.25f, Game.Get<Vector3[]>("tama_muki")[0].X);
    }

    [Fact]
    public void RTurnsTheViewRightAndItComesBack()
    {
        Game.Play();
        // After 40 R frames RB_time is 1, and a shot fired then heads straight right with x 1.
        // Releasing R sets center_return, and within 40 frames RB_time is back at 0.
        Game.Frame(Enumerable.Repeat("R", 40).ToArray());
        Assert.Equal(1f, Game.Get<float>("RB_time"));
        Assert.False(Game.Get<bool>("center_return"));
        Game.Frame("R Square");
        Assert.Equal(1f, Game.Get<Vector3[]>("tama_muki")[0].X);
        Game.Frame("");
        Assert.True(Game.Get<bool>("center_return"));
        Game.Wait(40);
        Assert.Equal(0f, Game.Get<float>("RB_time"));
        Assert.False(Game.Get<bool>("center_return"));
    }
}
