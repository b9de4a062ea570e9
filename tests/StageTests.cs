/*
 * Drives the stage scripts through a test scene built by the Game base class: each test adds
 * components, runs the scene for some seconds and then checks the static config and stage fields,
 * the objects still alive and the loaded level. The helpers ShipPrefab, Config, GameOver,
 * SetStageState and AssertStageStateReset are shared. SetStageState writes non-default values so
 * that AssertStageStateReset can tell whether the game-over buttons cleared them. Because most of
 * the checked state is static, each test sets what it reads before it reads it.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class StageTests : Game
{
    /// <summary>
    /// Builds the player prefab with the prefabs playerScript needs, so that a lost ship has
    /// something to spawn and swap in.
    /// </summary>
    static Rigidbody ShipPrefab()
    {
        var ship = Prefab("player", typeof(playerScript));
        ship.GetComponent<playerScript>().baozha = Prefab("baozha");
        ship.GetComponent<playerScript>().playernone = Prefab("playernone").transform;
        return ship;
    }

    static config Config(Rigidbody ship, float x, float y)
    {
        // The config's position is where a replacement ship appears, and gameoverLevel 3 is the
        // level the last loss should load.
        var config = Add<config>(x, y);
        config.player = ship.transform;
        config.gameoverLevel = 3;
        return config;
    }

    [Fact]
    public void Lost_ship_costs_a_life_and_comes_back_at_config_the_last_one_loads_game_over()
    {
        // Level 4 is current here, so ctnu is expected to read 4 once game over records where to
        // continue.
        Level(4);
        var prefab = ShipPrefab();
        Config(prefab, 5, -12);
        var ship = Object.Instantiate(prefab, Vector3.down, Quaternion.identity);
        Run(3.1f);
        config.hp = -1;
        Run(2 / 60f);
        Assert.False(Alive(ship));
        // After one loss the lives count reads 2, supermode is on and hp is back to 0, while the
        // replacement ship is still spawning.
        Assert.Equal((2, true, 0), (config.playerNum, config.supermode, config.hp));
        var second = Engine.All<playerScript>().Single();
        Run(1 / 60f);
        // The replacement takes the config position (5, -12), not the (0, -1) where the first ship
        // stood.
        Assert.Equal((5f, -12f), (playerScript.x, playerScript.y));

        // With no lives left, the next loss has to load gameoverLevel (3) and keep 4 in ctnu.
        config.playerNum = 0;
        Run(3.1f);
        config.hp = -1;
        Run(3 / 60f);
        Assert.False(Alive(second));
        Assert.Equal((4, 3), (config.ctnu, Application.loadedLevel));
    }

    [Fact]
    public void Super_form_turns_back_into_the_plain_ship_five_seconds_after_its_last_frame()
    {
        var prefab = ShipPrefab();
        Config(prefab, 0, 0);
        var ship = Object.Instantiate(prefab, Vector3.down, Quaternion.identity);
        Run(1.1f);
        Object.Destroy(ship.gameObject);
        var super = Add<playersuperScript>();
        super.player = prefab.transform;
        // The super form was added at 1.1 s; 4.6 s later it still exists, and by 5.0 s it is gone
        // even though hp was set to -3.
        Run(4.6f);
        Assert.True(Alive(super));
        config.hp = -3;
        Run(0.4f);
        Assert.False(Alive(super));
        // Exactly one plain ship replaces it, and hp reads 0 again.
        Assert.Single(Engine.All<playerScript>());
        Assert.Equal(0, config.hp);
    }

    static gameover GameOver(int ctnu)
    {
        config.ctnu = ctnu;
        Camera();
        // The gameover screen is given a UADS component, so the ad buttons have their handler on
        // the same object.
        var screen = Add<gameover>();
        screen.gameObject.AddComponent<UADS>();
        return screen;
    }

    static void SetStageState()
    {
        stageconfig.boss11 = stageconfig.boss42 = 2;
        paotongzhixian.bullettrue = bossfpaotong.bullettrue = bossfpaotonggenzong.bullettrue = true;
        zhangai.monsterSpeed = paolp.monsterSpeed = 3;
        config.supermode = false;
        config.hp = -2;
        config.hanger = 1;
        config.playerScore = 900;
        config.playerNum = 1;
        config.playerApp = true;
    }

    static void AssertStageStateReset()
    {
        Assert.Equal((0, 0), (stageconfig.boss11, stageconfig.boss42));
        Assert.False(paotongzhixian.bullettrue || bossfpaotong.bullettrue || bossfpaotonggenzong.bullettrue);
        Assert.Equal((10, 10), (zhangai.monsterSpeed, paolp.monsterSpeed));
        Assert.Equal((true, 0, 0, 0), (config.supermode, config.hp, config.hanger, config.playerScore));
    }

    [Fact]
    public void Game_over_continue_and_exit_reset_the_stage_and_load_ctnu_or_the_title()
    {
        GameOver(7);
        SetStageState();
        Run(1 / 60f);
        Assert.Equal(new[] { "Continue", "EXIT" }, Engine.buttons);
        Engine.clicks.Add("Continue");
        Run(0.9f);
        // The reset has not happened 0.9 s after the click but has by 1.1 s, and only then does
        // level ctnu (7) load.
        Assert.Equal(2, stageconfig.boss11);
        Run(0.2f);
        AssertStageStateReset();
        Assert.Equal((3, 7), (config.playerNum, Application.loadedLevel));

        GameOver(7);
        SetStageState();
        // Exit saves a gameSpeed of 1 to PlayerPrefs even though config says 2, and loads level 0
        // after one frame.
        config.gameSpeed = 2;
        Engine.clicks.Add("EXIT");
        Run(1 / 60f);
        AssertStageStateReset();
        Assert.Equal((3, 0, 1f), (config.playerNum, Application.loadedLevel, PlayerPrefs.GetFloat("gameSpeed")));
    }

    [Fact]
    public void Super_mode_continue_shows_only_while_an_ad_is_ready_and_keeps_the_lives()
    {
        GameOver(7);
        SetStageState();
        Run(2 / 60f);
        // The super continue stays hidden until an ad result is set.
        Assert.DoesNotContain("Super Mode Continue", Engine.buttons);
        Advertisement.testAd = ShowResult.Finished;
        Run(2 / 60f);
        Assert.Contains("Super Mode Continue", Engine.buttons);
        Engine.clicks.Add("Super Mode Continue");
        Run(1 / 60f);
        // The second click starts no second coroutine, and qmode stays 1.
        Engine.clicks.Add("Super Mode Continue");
        Run(1 / 60f);
        Assert.Equal((1, 1), (config.qmode, Coroutines()));
        Run(1.05f);
        AssertStageStateReset();
        // Lives set before the click (1) are kept rather than reset to 3, and playerApp turns
        // false.
        Assert.Equal((1, 1, false, 7), (config.superctn, config.playerNum, config.playerApp, Application.loadedLevel));
    }

    [Fact]
    public void A_rewarded_video_watched_to_the_end_gives_the_super_continue_a_skipped_one_nothing()
    {
        GameOver(9);
        Add<ADgameover>();
        // A skipped video leaves ADID, qmode and the loaded level at 0 even after 1.2 s.
        Advertisement.testAd = ShowResult.Skipped;
        Engine.clicks.Add("Super Mode Continue(AD)");
        Run(1.2f);
        Assert.Equal((0, 0, 0), (UADS.ADID, config.qmode, Application.loadedLevel));

        Advertisement.testAd = ShowResult.Finished;
        Engine.clicks.Add("Super Mode Continue(AD)");
        Run(1 / 60f);
        // A finished video sets ADID to 1 for one frame; the next frame clears it and sets qmode,
        // and level 9 loads after a further 1.05 s.
        Assert.Equal(1, UADS.ADID);
        Run(1 / 60f);
        Assert.Equal((0, 1), (UADS.ADID, config.qmode));
        Run(1.05f);
        Assert.Equal((1, 9), (config.superctn, Application.loadedLevel));
    }

    [Fact]
    public void Vungle_starts_with_the_android_app_id_and_three_placements()
    {
        Add<vungleInstate>();
        Run(1 / 60f);
        // Only the id strings handed to Vungle are compared.
        Assert.Equal("YOUR_VUNGLE_ANDROID_APP_ID", Vungle.appID);
        Assert.Equal(new[] { "YOUR_DEFAULT_PLACEMENT_ID", "YOUR_PLACEMENT_ID_2", "YOUR_PLACEMENT_ID_3" }, Vungle.placementIDs);
    }

    [Fact]
    public void Final_boss_turns_its_cannon_on_at_y_7_and_counts_its_death()
    {
        var boss = Add<BOSS5>(0, 9);
        boss.monsterSpeed = 4;
        boss.hp = 60;
        boss.baozha = Prefab("baozha");
        var cannon = Add<bossfpaotong>(0, 5);
        cannon.bullet = Prefab("bullet");
        // At 4 units a second from y 9, the boss passes y 7 at 0.5 s, between the 0.4 s check with
        // no bullet and the 0.6 s check with one.
        Run(0.4f);
        Assert.Equal(0, Count("bullet"));
        Run(0.2f);
        Assert.True(bossfpaotong.bullettrue);
        Assert.Equal(1, Count("bullet"));
        Run(1.05f);
        // The cannon fires again within the next 1.05 s.
        Assert.Equal(2, Count("bullet"));
        for (int i = 0; i < 13; i++)
            Hit(boss, "bullet2");
        Run(1 / 60f);
        // The death is counted once in boss52, with one explosion spawned.
        Assert.Equal((1, 1, false), (stageconfig.boss52, Count("baozha"), Alive(boss)));

        GameOver(19);
        Engine.clicks.Add("Continue");
        Run(1.1f);
        // Continuing from game over turns the cannon flag off again.
        Assert.False(bossfpaotong.bullettrue);
    }
}
