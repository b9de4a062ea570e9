/*
 * Checks the scenery and presentation scripts: scrolling and wrapping, speed changes, stage tips,
 * music switching, sprite-sheet animation and the death-count comments. Each test places objects
 * at chosen heights and speeds, runs the scene, and compares positions, speeds, alpha values or
 * counts against values worked out from those inputs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class WorldTests : Game
{
    [Fact]
    public void Background_scrolls_and_wraps_spins_and_takes_its_speed_from_jiasu_and_tiaozhengsudu()
    {
        // At speed 10 the bank moves from -39.5 to -40.5 in 0.1 s, past its end of -40, so it must
        // wrap to between 39 and 40.
        var bank = Add<bankScript>(0, -39.5f);
        bank.monsterSpeed = 10;
        bank.start = 40;
        bank.end = -40;
        var spinner = Add<bg3>();
        spinner.rotate = 90;
        var speedUp = Add<jiasu>(0, 20.5f);
        speedUp.bspeed = 12;
        speedUp.target = bank.transform;
        var cloud = Add<yunkezuan>(0, 30);
        var slowDown = Add<tiaozhengsudu>(0, 19.5f);
        slowDown.monsterSpeed = 10;
        slowDown.target = cloud.transform;
        Run(0.1f);
        Assert.InRange(bank.transform.position.y, 39f, 40f);
        Run(0.9f);
        // After 1 s the speed object has been used up and jiashi2 carries its bspeed of 12, while
        // the bank keeps 10.
        Assert.Equal((12, 10, false), (jiashi2.monsterSpeed, bank.monsterSpeed, Alive(speedUp)));
        Assert.Equal((3, 3, 3), (zhangai.monsterSpeed, paolp.monsterSpeed, cloud.monsterSpeed));
        var turned = spinner.transform.rotation * Vector3.right;
        // A rotate of 90 for 1 s turns the right vector to point straight up, (0, 1).
        Assert.Equal((0f, 1f), ((float)System.Math.Round(turned.x, 3), (float)System.Math.Round(turned.y, 3)));
    }

    [Fact]
    public void Stage_tips_fade_in_then_out_and_InstantiateMonster_shows_tip_n_at_sence_n()
    {
        var tip = Add<stagevalue>();
        var superTip = Add<tipsvalue>();
        var secondSuperTip = Add<tipsvalue30>();
        foreach (var t in new Component[] { tip, superTip, secondSuperTip })
            t.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
        config.superctn = 1;
        Run(1.5f);
        // With superctn 1, tipsvalue30 stays invisible while the other two reach full alpha.
        Assert.Equal((true, true, 0f), (Alpha(tip) >= 1, Alpha(superTip) >= 1, Alpha(secondSuperTip)));
        Run(3.6f);
        Assert.True(Alpha(tip) < 1);
        Run(5);
        // By 10.1 s both the stage tip and the first super tip have faded out and been removed.
        Assert.False(Alive(tip) || Alive(superTip));

        var spawner = Add<InstantiateMonster>();
        spawner.tips1 = Prefab("tips1").transform;
        spawner.tips2 = Prefab("tips2").transform;
        spawner.moster11 = Prefab("moster11").transform;
        Run(1 / 60f);
        InstantiateMonster.sence = 1;
        Run(2 / 60f);
        Assert.Equal((1, 0), (Count("tips1"), Count("tips2")));
        InstantiateMonster.sence = 2;
        Run(2 / 60f);
        // Moving to sence 2 adds tips2 and moster11 but does not spawn tips1 again.
        Assert.Equal((1, 1, 1), (Count("tips1"), Count("tips2"), Count("moster11")));
    }

    [Fact]
    public void Music_check_lowers_the_music_from_y_19_and_switches_to_music2_at_minus_25()
    {
        var music = Camera().GetComponent<AudioSource>();
        var check = Add<misicCheck>(0, 20);
        check.monsterSpeed = 10;
        check.music2 = new AudioClip();
        // At speed 10 from y 20, the check is at y 15 after 0.5 s, below 19, so the volume is
        // partly lowered.
        Run(0.5f);
        Assert.InRange(music.volume, 0.5f, 0.95f);
        Run(4.1f);
        // After 4.6 s it would be at y -26, past -25, so it is gone, the volume is back to 1 and
        // music2 plays.
        Assert.Equal((false, 1f, true), (Alive(check), music.volume, music.isPlaying));
        Assert.Same(check.music2, music.clip);
    }

    [Fact]
    public void Sprite_animation_steps_a_frame_of_the_sheet_and_ends_at_frame_5_when_once()
    {
        var sheet = Add<tietudonghua>();
        sheet.totalCells = 16;
        sheet.once = true;
        var material = sheet.GetComponent<Renderer>().material;
        Run(1 / 60f);
        // 16 cells make a 4 by 4 sheet, so each cell is a quarter of the texture in both
        // directions.
        Assert.Equal((0.25f, 0.75f), (material.mainTextureOffset.x, material.mainTextureOffset.y));
        Assert.Equal((0.25f, 0.25f), (material.mainTextureScale.x, material.mainTextureScale.y));
        Run(0.3f);
        Assert.Equal((0.75f, 0.75f), (material.mainTextureOffset.x, material.mainTextureOffset.y));
        Run(0.2f);
        // With once set, the sheet object removes itself after its last frame.
        Assert.False(Alive(sheet));
    }

    [Fact]
    public void Pingyu_comments_show_for_their_range_of_deaths()
    {
        var comments = new Component[] { Add<pingyu>(), Add<pingyu2>(), Add<pingyu3>(), Add<pingyu4>(), Add<pingyu5>(), Add<pingyu6>(), Add<pingyu7>() };
        // Hides every comment, sets the death count and qmode, runs one frame, and returns a 1 for
        // each comment at full alpha.
        string Shown(int dead, int qmode)
        {
            config.dead = dead;
            config.qmode = qmode;
            foreach (var c in comments)
                c.GetComponent<Renderer>().material.color = new Color(1, 1, 1, 0);
            Run(1 / 60f);
            return string.Concat(comments.Select(c => Alpha(c) == 1 ? "1" : "0"));
        }
        Assert.Equal("1000000", Shown(0, 0));
        Assert.Equal("0100000", Shown(1, 0));
        Assert.Equal("0100000", Shown(3, 0));
        Assert.Equal("0010000", Shown(4, 0));
        Assert.Equal("0010000", Shown(10, 0));
        Assert.Equal("0001000", Shown(11, 0));
        Assert.Equal("0001000", Shown(30, 0));
        // From 31 to 100 deaths, pingyu5 shows, together with pingyu7 only while qmode is 0; above
        // 100, pingyu6 and pingyu7 show.
        Assert.Equal("0000101", Shown(31, 0));
        Assert.Equal("0000100", Shown(31, 1));
        Assert.Equal("0000101", Shown(100, 0));
        Assert.Equal("0000011", Shown(101, 0));
    }
}
