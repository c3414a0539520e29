/*
 * Checks the lock-on. Holding Triangle locks enemies nearest first, up to eight; releasing it
 * fires a laser volley that destroys exactly the locked enemies and scores them; and a lock on an
 * enemy that has moved away is dropped.
 */
using System.Linq;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Xunit;

public class LockonTests
{
    // ten enemies straight ahead, nearest first in slot 9
    static void Enemies()
    {
        for (int i = 0; i < 10; i++)
        {
            Game.Get<bool[]>("mons_show")[i] = true;
            // Slot i sits at z -200 + 15i, so slot 9 is at -65 and slot 0 at -200, while x runs
            // from -5 to 4; the position is written to mons_pos_bk as well.
            Game.Get<Vector3[]>("mons_pos")[i] = new Vector3(i - 5, 3, -200 + i * 15);
            Game.Get<Vector3[]>("mons_pos_bk")[i] = new Vector3(i - 5, 3, -200 + i * 15);
            Game.Get<float[]>("mons_shootingtime")[i] = 100f;
        }
    }

    [Fact]
    public void HoldingTriangleLocksTheNearestOneByOneUpToEight()
    {
        Game.Play();
        Enemies();
        var locked = Game.Get<bool[]>("mons_lockon");
        // Holds Triangle for up to 30 frames until the first lock, then 150 more; with eight the
        // limit, the two farthest, slots 0 and 1, stay unlocked.
        for (int i = 0; i < 30 && Game.Get<int>("lockon_count") == 0; i++) Game.Frame("Triangle");
        Assert.Equal(1, Game.Get<int>("lockon_count"));
        Assert.True(locked[9]);
        Assert.Contains("lockonmarking*1", ScreenLog.Last);
        Game.Frame(Enumerable.Repeat("Triangle", 150).ToArray());
        Assert.Equal(8, Game.Get<int>("lockon_count"));
        Assert.Equal(8, locked.Count(b => b));
        Assert.False(locked[0] || locked[1]);
        Assert.Contains("se play /Application/se_lockon.wav", Game.Out.ToString());
    }

    [Fact]
    public void ReleasingFiresAVolleyThatDestroysExactlyTheLocked()
    {
        Game.Play();
        Enemies();
        Game.Frame(Enumerable.Repeat("Triangle", 40).ToArray());
        int n = Game.Get<int>("lockon_count");
        Assert.InRange(n, 1, 8);
        // One empty frame releases the button. The screen then counts 42 array vertices per locked
        // enemy, for example 126 for three locks.
        string screen = Game.Frame("", "");
        Assert.Contains("arrays " + (42 * n), screen);
        Assert.Contains("se play /Application/se_lockon_laser.wav", Game.Out.ToString());
        Game.Wait(35);
        var show = Game.Get<bool[]>("mons_show");
        // After 35 frames exactly the n nearest slots, 10-n to 9, are gone; each is worth 100
        // points and one gekitsui.
        Assert.Equal(10 - n, show.Take(10).Count(b => b));
        Assert.All(Enumerable.Range(10 - n, n), i => Assert.False(show[i]));
        Assert.Equal(100 * n, Game.Get<int>("score"));
        Assert.Equal(n, Game.Get<int>("gekitsui"));
        Assert.Equal(0, Game.Get<int>("lockon_count"));
        Assert.Equal(0f, Game.Get<float>("lockon_laser_time"));
    }

    [Fact]
    public void ReleasingWithNoLocksFiresNothingAndAVanishedLockIsDropped()
    {
        Game.Play();
        // Holding and then releasing Triangle with no enemies out must start no laser and play no
        // laser sound.
        Game.Frame(Enumerable.Repeat("Triangle", 20).ToArray());
        Game.Frame("", "");
        Assert.Equal(0f, Game.Get<float>("lockon_laser_time"));
        Assert.DoesNotContain("se_lockon_laser", Game.Out.ToString());
        Enemies();
        for (int i = 0; i < 30 && Game.Get<int>("lockon_count") == 0; i++) Game.Frame("Triangle");
        Assert.Equal(1, Game.Get<int>("lockon_count"));
        // Moving the locked slot 9 to z 40, outside the negative-z range the others sit in, makes
        // the next Triangle frame drop the lock.
        Game.Get<Vector3[]>("mons_pos")[9] = new Vector3(0, 0, 40);
        Game.Frame("Triangle");
        Assert.Equal(0, Game.Get<int>("lockon_count"));
        Assert.False(Game.Get<bool[]>("mons_lockon")[9]);
    }
}
