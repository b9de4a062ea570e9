/*
 * Tests the player ship scripts by feeding input through Engine.axes, Engine.touches and
 * Engine.keys, then reading positions, coroutine counts and the config and playerScript statics.
 * ShipPrefab builds a prefab carrying playerScript and the prefabs it clones; Ship instantiates
 * it, so the script receives those fields through the clone's field copy.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayerTests : Game
{
    static Rigidbody ShipPrefab()
    {
        var ship = Prefab("player", typeof(playerScript));
        var script = ship.GetComponent<playerScript>();
        script.baozha = Prefab("baozha");
        script.playernone = Prefab("playernone", typeof(playernone)).transform;
        script.player_hanger1 = Prefab("player_hanger1").transform;
        return ship;
    }

    static playerScript Ship(float x = 0, float y = 0) =>
        Object.Instantiate(ShipPrefab(), new Vector3(x, y, 0), Quaternion.identity).GetComponent<playerScript>();

    [Fact]
    public void Ship_moves_is_invincible_for_three_seconds_then_dies_when_hit()
    {
        var ship = Ship();
        Engine.axes["Horizontal"] = 1;
        Run(0.5f);
        Engine.axes.Clear();
        Run(1 / 60f);
        // 30 frames of full right input move the ship 10, i.e. 20 units per second; the idle frame
        // adds nothing.
        Assert.Equal(10, ship.transform.position.x, 1);
        Assert.Equal(ship.transform.position.x, playerScript.x);
        Engine.touches.Add(new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(0, 10) });
        Run(1 / 60f);
        // A touch moving 10 pixels up moves the ship 0.6, 0.06 per pixel; with cancontrol off the
        // next frame ignores it.
        Assert.Equal(0.6f, ship.transform.position.y, 3);
        playerScript.cancontrol = false;
        Run(1 / 60f);
        Assert.Equal(0.6f, ship.transform.position.y, 3);
        Engine.touches.Clear();

        config.hp = -1;
        Run(1 / 60f);
        // This hit is undone while invincible: hp back to 0, the ship alive, one coroutine
        // running.
        Assert.Equal((0, 0, true, 1), (config.hp, config.dead, Alive(ship), Coroutines()));
        while (config.supermode)
            Run(1 / 60f);
        // 34 frames, about 0.57 s, ran before that hit, yet supermode ends at a Time.time of 3 to
        // 3.1 s.
        Assert.InRange(Time.time, 3f, 3.1f);
        Assert.Equal(1, Count("playernone"));
        Run(1 / 60f);
        Assert.Equal(0, Count("playernone"));

        config.hp = -1;
        Run(1 / 60f);
        // A hit after supermode kills: ship destroyed, one explosion, config.dead 1 and playerApp
        // set.
        Assert.Equal((1, false, true, 1), (config.dead, Alive(ship), config.playerApp, Count("baozha")));
    }

    [Fact]
    public void Ship_bounds_hold_it_inside_the_screen()
    {
        var ship = Ship();
        Engine.axes["Horizontal"] = 1;
        Engine.axes["Vertical"] = 1;
        Run(2);
        // At 20 units per second, 2 s would reach 40, but the ship stops at x 22 and y 14; the
        // lower edge is -16.
        Assert.Equal((22f, 14f), (ship.transform.position.x, ship.transform.position.y));
        Engine.axes["Horizontal"] = -1;
        Engine.axes["Vertical"] = -1;
        Run(3);
        Assert.Equal((-22f, -16f), (ship.transform.position.x, ship.transform.position.y));
    }

    [Fact]
    public void Ship_turns_into_its_wingman_form_on_load_when_config_hanger_is_set()
    {
        config.hanger = 1;
        var ship = Ship(3, 4);
        Run(1 / 60f);
        Assert.False(Alive(ship));
        Assert.Equal(new Vector3(3, 4, 0), Engine.objects.Single(o => o.name == "player_hanger1(Clone)").transform.position);
    }

    [Fact]
    public void Wingman_form_moves_and_falls_back_to_the_plain_ship_when_hit()
    {
        var wingman = Add<playerScript_two>(0, 0, "player");
        wingman.player_putong = Prefab("player_putong").transform;
        wingman.playernone = Prefab("playernone").transform;
        config.hanger = 1;
        Engine.axes["Horizontal"] = -1;
        Run(1);
        Assert.Equal(1, Coroutines());
        Run(2.1f);
        Assert.Equal((-22f, -22f, false, 0), (wingman.transform.position.x, playerScript_two.x, config.supermode, Coroutines()));
        config.hp = -1;
        Run(1 / 60f);
        // A hit turns the wingman back into a plain ship: config.hanger returns to 0 and supermode
        // starts again.
        Assert.Equal((false, 0, true, 1), (Alive(wingman), config.hanger, config.supermode, Count("player_putong")));
    }

    [Fact]
    public void Super_form_slows_on_z_and_fires_bombs_on_j()
    {
        var super = Add<playersuperScript>(0, 0, "player");
        super.bulletcheck = 1;
        super.bomb = Prefab("bomb", typeof(bombScript));
        super.bomb.GetComponent<bombScript>().bombSpeed = 20;
        playerScript.Timer = 1000;
        Engine.keys.Add("z");
        Run(1 / 60f);
        Assert.Equal(10, config.playerSpeed);
        Engine.keys.Clear();
        Run(1 / 60f);
        // Holding z halves playerSpeed from 20 to 10; releasing restores 20 next frame.
        Assert.Equal(20, config.playerSpeed);
        Engine.keys.Add("j");
        Run(0.4f);
        var bombs = Engine.All<bombScript>();
        Assert.Equal(2, bombs.Count);
        // Between 7 and 8 fits a bomb flying about 23 frames at 20 units per second: 20 × 23 / 60
        // ≈ 7.7.
        Assert.InRange(bombs[0].transform.position.y, 7f, 8f);
        Run(0.2f);
        Assert.DoesNotContain(bombs[0], Engine.All<bombScript>());
        Run(0.5f);
        Assert.Single(Engine.All<bombScript>());
    }

    [Fact]
    public void Crescent_gun_fires_every_tenth_of_a_second_with_its_sound_while_touched_or_Fire1()
    {
        var gun = Add<playerScriptbullet_yueya>();
        var sound = gun.gameObject.AddComponent<AudioSource>();
        gun.bullet = Prefab("bullet");
        Run(0.5f);
        Assert.Equal(0, Count("bullet"));
        Engine.touches.Add(new Touch());
        Run(0.5f);
        // Half a second of touch, 30 frames, gives 5 bullets: one every 6 frames, a tenth of a
        // second.
        Assert.Equal(5, Count("bullet"));
        Assert.True(sound.isPlaying);
        Engine.touches.Clear();
        Engine.axes["Fire1"] = 1;
        Run(0.3f);
        // 0.3 s of Fire1 adds 2 or 3 more, depending on where the firing timer stands.
        Assert.InRange(Count("bullet"), 7, 8);
    }
}
