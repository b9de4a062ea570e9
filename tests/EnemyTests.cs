/*
 * Checks enemy, cannon, bullet, boss and power-up scripts: each fact places objects with Add,
 * hands them prefabs to clone, runs 1/60 s frames with Run, fakes collisions with Hit, and asserts
 * on positions, clone counts and shared statics such as config.hp. Statics are reset before each
 * fact but carry over between steps inside one.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EnemyTests : Game
{
    [Fact]
    public void Enemies_lose_hp_to_shots_hurt_the_ship_explode_and_leave_the_screen()
    {
        var elite = Add<jingyingbing3>(0, 18);
        elite.baozha = Prefab("baozha");
        var heavy = Add<jingyingbing2>(5, 18);
        heavy.hp = 10;
        var cube = Add<staffcube>(-5, 18);
        var grunt = Add<monster3Script>(0, -19);
        grunt.monsterSpeed = 10;
        Run(1 / 60f);
        Hit(elite, "player");
        Hit(elite, "bullet");
        Hit(elite, "bullet2");
        Hit(heavy, "bullet2");
        Hit(cube, "bullet");
        // heavy goes from 10 to 7, so one bullet2 hit costs it 3; config.hp ends at -1 after the
        // one hit tagged player.
        Assert.Equal((-1, 9, 7), (config.hp, elite.hp, heavy.hp));
        Run(1 / 60f);
        // Zero green and blue mean the hit cube turned red.
        Assert.Equal((0f, 0f), (cube.GetComponent<Renderer>().material.color.g, cube.GetComponent<Renderer>().material.color.b));
        Hit(elite, "bullet2");
        Hit(elite, "bullet2");
        Run(0.1f);
        // Two more bullet2 hits finish the elite: it is gone and has left one explosion clone.
        Assert.Equal((false, 1, true), (Alive(elite), Count("baozha"), Alive(heavy)));
        // After eight frames (1 + 1 + 6) the grunt, started at y -19, has left the bottom and been
        // removed.
        Assert.False(Alive(grunt));
    }

    [Fact]
    public void Cannons_fire_below_17_7_only_while_their_flag_is_on()
    {
        var high = Add<paotongzhixian>(0, 20);
        var low = Add<paotongzhixian>(0, 10);
        high.bullet = low.bullet = Prefab("bullet");
        var drifting = Add<paolp>(5, 18);
        drifting.bullet = Prefab("shell");
        Run(0.5f);
        // After 30 frames with the flag off, no cannon has fired, but the paolp has fired once.
        Assert.Equal((0, 1), (Count("bullet"), Count("shell")));
        Add<BOSS4PAO>(0, 16);
        Run(1.5f);
        Assert.True(paotongzhixian.bullettrue);
        Assert.Equal(2, Count("bullet"));
        // All bullets sit at y 10: only the low cannon fired, since y 20 is above 17.7, and the
        // scriptless clones never move.
        Assert.All(Engine.objects.Where(o => o.name == "bullet(Clone)"), b => Assert.Equal(10, b.transform.position.y));
    }

    [Fact]
    public void Enemy_bullets_fly_down_hit_the_ship_once_are_cancelled_and_leave_the_screen()
    {
        var bullet = Add<mbScript>();
        var fast = Add<mbFastScript>(5, 0);
        var low = Add<mbScript>(-5, -19);
        Run(0.5f);
        // -10 after 30 frames is 20 units per second; the fast bullet's -17.5 is 35 (17.5 / 0.5).
        Assert.Equal(-10, bullet.transform.position.y, 3);
        Assert.Equal(-17.5, fast.transform.position.y, 3);
        // Started at y -19, the low bullet has already left the screen.
        Assert.False(Alive(low));
        Hit(bullet, "player");
        Hit(fast, "moster2");
        Run(1 / 60f);
        // Both hit bullets are gone, and config.hp fell by the single player hit.
        Assert.Equal((-1, false, false), (config.hp, Alive(bullet), Alive(fast)));
    }

    /// <summary>
    /// Fires one aimed bullet from the origin at a ship set through the playerScript statics; after
    /// six frames its position is its direction, scaled. The bullet is then destroyed so the next
    /// call starts afresh.
    /// </summary>
    static Vector3 Aimed(float shipX, float shipY)
    {
        var bullet = Add<mbScriptdemo>();
        playerScript.x = shipX;
        playerScript.y = shipY;
        Run(0.1f);
        Object.Destroy(bullet.gameObject);
        return bullet.transform.position;
    }

    [Fact]
    public void Aimed_bullets_head_for_the_ship_in_each_quadrant_or_for_the_wingman()
    {
        var upLeft = Aimed(-10, 10);
        // Toward (-10, 10) it climbs up-left on the diagonal, so x + y stays near 0.
        Assert.True(upLeft.x < -1 && upLeft.y > 1 && System.Math.Abs(upLeft.x + upLeft.y) < 0.01f);
        var downRight = Aimed(30, -10);
        Assert.True(downRight.x > 1 && downRight.y < 0);
        // Toward (30, -10) the slope must be -10/30 = -1/3.
        Assert.Equal(-1 / 3f, downRight.y / downRight.x, 3);
        // With config.hanger set, it aims at the wingman at (0, -10) instead of the ship at (10,
        // 10), so it flies straight down.
        config.hanger = 1;
        playerScript_two.x = 0;
        playerScript_two.y = -10;
        var wingman = Aimed(10, 10);
        Assert.Equal(0, wingman.x, 3);
        Assert.True(wingman.y < -1);
    }

    [Fact]
    public void Boss_kills_count_to_stage_clear_which_saves_fades_loads_and_returns_the_lives()
    {
        var music = Camera().GetComponent<AudioSource>();
        Add<stageconfig>();
        var elites = Enumerable.Range(0, 3).Select(i => Add<jingyingbing1boss>(i * 5, 16)).ToList();
        elites.ForEach(e => e.baozha = Prefab("baozha"));
        config.superctn = 1;
        config.playerNum = 1;
        Run(1 / 60f);
        foreach (var elite in elites)
            for (int i = 0; i < 7; i++)
                Hit(elite, "bullet2");
        Run(2 / 60f);
        // Two frames after the kills: three counted, three explosions, stage 2 saved and the music
        // stopped.
        Assert.Equal((3, 3, 2, false), (stageconfig.boss11, Count("baozha"), PlayerPrefs.GetInt("stage"), music.isPlaying));
        Run(1.95f);
        // Nothing is drawn for about two seconds after the clear, and exactly one coroutine waits
        // meanwhile.
        Assert.Empty(Engine.drawn);
        Assert.Equal(1, Coroutines());
        Run(0.1f);
        Assert.NotEmpty(Engine.drawn);
        Assert.Equal(0, Application.loadedLevel);
        Run(1f);
        Assert.Equal((6, 0), (Application.loadedLevel, stageconfig.boss11));
        Assert.Equal((true, 0, 3), (stageconfig.return3, config.superctn, config.playerNum));

        var last = Add<jingyingbing1boss>(0, -19);
        last.baozha = Prefab("baozha");
        Run(1 / 60f);
        for (int i = 0; i < 7; i++)
            Hit(last, "bullet2");
        last.transform.position = new Vector3(0, -20, 0);
        Run(1 / 60f);
        Assert.Equal(1, stageconfig.boss11);
    }

    [Fact]
    public void Boss1_patrols_at_y_10_between_x_17_and_minus_17_firing_three_bullets_a_second_and_boss1_rages_at_60_hp()
    {
        var boss = Add<boss1Script>(0, 12);
        boss.monsterSpeed = 20;
        boss.bullet = boss.bullet2 = boss.bullet3 = Prefab("bullet");
        float least = 0, most = 0;
        for (int frame = 0; frame < 63; frame++)
        {
            Run(1 / 60f);
            least = System.Math.Min(least, boss.transform.position.x);
        }
        Assert.Equal(6, Count("bullet"));
        for (int frame = 0; frame < 120; frame++)
        {
            Run(1 / 60f);
            most = System.Math.Max(most, boss.transform.position.x);
        }
        // At speed 20 the boss reaches -17 in 0.85 s (51 frames), then 17 after 1.7 s more (102
        // frames), both within the 183 frames run.
        Assert.Equal((-17f, 17f), (least, most));
        Assert.Equal(10, boss.transform.position.y, 0);

        boss1Script.hp = 90;
        least = most = 0;
        for (int frame = 0; frame < 420; frame++)
        {
            Run(1 / 60f);
            least = System.Math.Min(least, boss.transform.position.x);
            most = System.Math.Max(most, boss.transform.position.x);
        }
        Assert.Equal((-17f, 17f), (least, most));

        var rager = Add<boss1>(0, 5);
        rager.target = Add<bankScript>().transform;
        Run(1 / 60f);
        Hit(rager, "bullet");
        for (int i = 0; i < 28; i++)
            Hit(rager, "bullet2");
        Run(1 / 60f);
        Assert.Equal((true, 0f), (boss1paotonggenzong.bullettrue, rager.GetComponent<Renderer>().material.color.g));
    }

    [Fact]
    public void Power_ups_drift_down_and_turn_the_ship_into_its_wingman_form()
    {
        var yueya = Add<hanger_yueya>(0, 30);
        yueya.screen = 20;
        yueya.dis = -20;
        yueya.player_hanger = Prefab("wingman").transform;
        Run(0.5f);
        Assert.Equal(25, yueya.transform.position.y, 3);
        var ship = Make(0, 0, "player");
        config.supermode = false;
        yueya.SendMessage("OnTriggerEnter", ship.GetComponent<Collider>());
        Run(1 / 60f);
        // The wingman form replaces the ship: pickup and ship are both gone, and config.hanger is
        // 1.
        Assert.Equal((false, false, 1, true), (Alive(yueya), Engine.objects.Contains(ship), config.hanger, config.supermode));
        // The wingman appears at the pickup's y 25, not at the ship's 0.
        Assert.Equal(25, Engine.objects.Single(o => o.name == "wingman(Clone)").transform.position.y, 3);

        var shuangpai = Add<hanger_shuangpai>(0, 10);
        shuangpai.player_hanger = yueya.player_hanger;
        shuangpai.SendMessage("OnTriggerEnter", Make(0, 0, "player").GetComponent<Collider>());
        Assert.Equal(2, config.hanger);
    }
}
