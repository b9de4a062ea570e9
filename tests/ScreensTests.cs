/*
 * Tests the splash, title, continue, fade, score and pause screens: each fact builds a camera with
 * music and camerafade, adds the screen script, runs frames and checks labels, buttons, drawn
 * fades, clicks, the loaded level and saved prefs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ScreensTests : Game
{
    [Fact]
    public void Splash_and_title_screens_fade_and_load_their_levels()
    {
        Camera();
        Add<stage>();
        config.hp = -3;
        moster5Script.hp = 5;
        Run(0.1f);
        Assert.Contains("Test Demo ", Engine.labels);
        Run(2.0f);
        Assert.NotEmpty(Engine.drawn);
        Run(1.85f);
        Assert.Equal(0, Application.loadedLevel);
        Run(0.1f);
        // Between 3.95 and 4.05 s the splash loads level 2, resetting config.hp and
        // moster5Script.hp to 0 from the values set above.
        Assert.Equal((0, 0, 2), (config.hp, moster5Script.hp, Application.loadedLevel));

        Camera();
        Add<startgame>();
        Add<titleGui>();
        Add<gudingFPS>();
        Run(1.2f);
        Assert.Equal(60, Application.targetFrameRate);
        Assert.Contains("Touch to Start", Engine.buttons);
        Engine.clicks.Add("Press to Start");
        Run(0.1f);
        Assert.Equal(1, PlayerPrefs.GetInt("stage"));
        Assert.NotEmpty(Engine.drawn);
        Run(1.6f);
        Assert.Equal(2, Application.loadedLevel);
        Run(0.3f);
        // After the start click: level 2 by about 1.7 s, then level 4 some 0.3 s later.
        Assert.Equal(4, Application.loadedLevel);
    }

    [Fact]
    public void Continue_loads_the_saved_stage_level_at_the_saved_speed()
    {
        // Expected level for each saved stage 0 to 11; stages 0 and 1 both load level 4.
        int[] levels = { 4, 4, 6, 7, 8, 9, 10, 11, 12, 13, 17, 19 };
        for (int stage = 0; stage < levels.Length; stage++)
        {
            // Engine.Reset clears the scene each round; the statics are reset only once, by the
            // constructor.
            Engine.Reset();
            PlayerPrefs.SetInt("stage", stage);
            PlayerPrefs.SetFloat("gameSpeed", 1.5f);
            Camera();
            Add<startgame>();
            Run(1.2f);
            Engine.clicks.Add("Continue");
            Run(2.1f);
            Assert.Equal(levels[stage], Application.loadedLevel);
            Assert.Equal(1.5f, config.gameSpeed);
        }
    }

    [Fact]
    public void Camera_fade_covers_the_screen_over_one_second_after_fadeOut()
    {
        Camera();
        Add<logo>();
        Run(2.9f);
        Assert.Empty(Engine.drawn);
        Run(0.5f);
        float rising = Engine.drawn.Single().a;
        // A one-second fade that starts near 3 s is partly opaque at 3.4 s, hence the 0.2 to 0.6
        // range.
        Assert.InRange(rising, 0.2f, 0.6f);
        Run(0.65f);
        Assert.Equal(1f, Engine.drawn.Single().a);
        Assert.Equal(0, Application.loadedLevel);
        Run(1f);
        Assert.Equal(1, Application.loadedLevel);
        // No "has no receiver" line in the log means the fade message reached a script.
        Assert.DoesNotContain(Engine.log, line => line.Contains("has no receiver"));
    }

    [Fact]
    public void Score_shows_score_lives_and_high_score_scaled_to_the_screen()
    {
        Screen.width = 1920;
        config.playerScore = 120;
        config.playerNum = 2;
        config.HighS = 500;
        Add<Score>();
        Run(2 / 60f);
        Assert.Equal(new[] { "Score: 120", "Player: 2", "HighS: 500" }, Engine.labels);
        // At a screen width of 1920 the label font is 60, one 32nd of the width.
        Assert.Equal(60, GUI.skin.label.fontSize);
    }

    [Fact]
    public void Pause_by_touch_resumes_at_speed_one_and_by_h_at_the_game_speed()
    {
        var camera = Camera();
        camera.AddComponent<pause>();
        var music = camera.GetComponent<AudioSource>();
        config.gameSpeed = 1.5f;
        for (int i = 0; i < 6; i++)
            Engine.touches.Add(new Touch());
        Run(1 / 60f);
        Assert.Equal((false, false, 0f, false), (playerScript.cancontrol, playerScript_two.cancontrol, Time.timeScale, music.isPlaying));
        Run(1 / 60f);
        // The touches are still held on this second frame, yet the game stays paused instead of
        // toggling back.
        Assert.Equal(0f, Time.timeScale);
        Engine.touches.Clear();
        Run(1 / 60f);
        for (int i = 0; i < 6; i++)
            Engine.touches.Add(new Touch());
        Run(1 / 60f);
        // Resuming by touch sets timeScale to 1 although config.gameSpeed is 1.5.
        Assert.Equal((true, true, 1f, true), (playerScript.cancontrol, playerScript_two.cancontrol, Time.timeScale, music.isPlaying));
        Engine.touches.Clear();

        Engine.keys.Add("h");
        Run(1 / 60f);
        Assert.Equal((false, 0f, false), (playerScript.cancontrol, Time.timeScale, music.isPlaying));
        Engine.keys.Clear();
        Run(1 / 60f);
        Engine.keys.Add("h");
        Run(1 / 60f);
        // Resuming with h restores config.gameSpeed, 1.5, as timeScale.
        Assert.Equal((true, 1.5f, true), (playerScript.cancontrol, Time.timeScale, music.isPlaying));
    }
}
