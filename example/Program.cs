// The start: does the engine's part for stage 1-1 (level 4), as its scene would, with the game's own scripts.
using System;
using System.Linq;
using UnityEngine;

static class Program
{
    static T Add<T>(GameObject gameObject) where T : Component => gameObject.AddComponent<T>();

    static GameObject Place(GameObject gameObject, float x, float y, string tag = "Untagged")
    {
        gameObject.transform.position = new Vector3(x, y, 0);
        gameObject.tag = tag;
        return gameObject;
    }

    static void Main()
    {
        // LoadLevel only records the request; this zero-length frame applies it while the scene is
        // still empty, so loadedLevel reads 4 from here on and nothing made below is cleared.
        Application.LoadLevel(4);
        Engine.Frame(0);

        // Prefabs: an explosion, the playernone mark, the ship, an enemy bullet.
        var explosion = Engine.Prefab("baozha");
        Add<Renderer>(explosion);
        var animation = Add<tietudonghua>(explosion);
        animation.totalCells = 16;
        animation.once = true;
        var none = Engine.Prefab("playernone");
        Add<playernone>(none);
        var ship = Place(Engine.Prefab("player"), 0, -10, "player");
        Add<Renderer>(ship);
        Add<Collider>(ship);
        var shipScript = Add<playerScript>(ship);
        // The ship's explosion is the Rigidbody added to the explosion prefab, the same one the
        // elites fetch back with GetComponent.
        shipScript.baozha = Add<Rigidbody>(explosion);
        shipScript.playernone = none.transform;
        var bullet = Engine.Prefab("bullet");
        Add<mbScript>(bullet);
        var bulletBody = Add<Rigidbody>(bullet);

        // The scene.
        var camera = Place(new GameObject("Main Camera"), 0, -10);
        Add<Camera>(camera);
        Add<AudioSource>(camera).Play();
        Add<config>(camera).player = ship.transform;
        Add<stageconfig>(camera);
        Add<camerafade>(camera);
        Add<pause>(camera);
        Add<Score>(camera);
        var background = Place(new GameObject("background"), 0, 0);
        var bank = Add<bankScript>(background);
        bank.monsterSpeed = 3;
        bank.start = 0;
        bank.end = -40;
        // Only this clone of the ship joins the running scene; the prefab stays the template
        // config instantiates on a respawn.
        UnityEngine.Object.Instantiate(ship, ship.transform.position, Quaternion.identity);
        for (int i = 0; i < 3; i++)
        {
            // Elites stand at (-10, 22), (0, 26) and (10, 30); only the middle one, where i is 1,
            // gets zuanyun set.
            var elite = Add<jingyingbing1boss>(Place(new GameObject("jingyingbing1boss"), -10 + 10 * i, 22 + 4 * i));
            elite.monsterSpeed = 6;
            elite.baozha = explosion.GetComponent<Rigidbody>();
            elite.zuanyun = i == 1;
        }
        Add<paotongzhixian>(Place(new GameObject("paotongzhixian"), 0, 12)).bullet = bulletBody;

        var shot = Place(Engine.Prefab("shot"), 0, 0, "bullet2");
        Add<Collider>(shot);
        int level = Application.loadedLevel, elitesLeft = 3;
        bool enemyHit = false;
        // Up to 3600 frames of 1/60 s, one minute of game time, unless level 6 loads first.
        for (int frame = 1; frame <= 60 * 60; frame++)
        {
            // The ship is pushed right for the first 120 frames, two seconds, then gets no input.
            Engine.axes["Horizontal"] = frame <= 120 ? 1 : 0;
            var player = Engine.All<playerScript>().FirstOrDefault();
            var elites = Engine.All<jingyingbing1boss>();
            // Every 18 frames a shot hits the elite nearest the ship by x plus y distance among
            // those at y 17.7 or lower; with the ship at (0, -10), an elite at (-10, 17) scores 10
            // + 27 = 37.
            if (frame % 18 == 0 && player != null)
            {
                var target = elites.Where(e => e.transform.position.y <= 17.7f)
                    .OrderBy(e => Math.Abs(e.transform.position.x - player.transform.position.x) + Math.Abs(e.transform.position.y - player.transform.position.y))
                    .FirstOrDefault();
                target?.SendMessage("OnTriggerEnter", shot.GetComponent<Collider>());
            }
            var enemyBullet = Engine.All<mbScript>().FirstOrDefault();
            // A single hit on the ship, at the first frame after four seconds when both the ship
            // and an enemy bullet exist.
            if (!enemyHit && frame > 4 * 60 && player != null && enemyBullet != null)
            {
                enemyHit = true;
                Console.WriteLine($"t={Time.time:F2}s an enemy bullet hits the ship");
                enemyBullet.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
            }
            Engine.Frame(1 / 60f);
            // Counted after the frame, since destroyed elites leave the object list only when the
            // frame sweeps them.
            if (Engine.All<jingyingbing1boss>().Count < elitesLeft)
                Console.WriteLine($"t={Time.time:F2}s an elite is destroyed, {--elitesLeft} left");
            if (frame % 60 == 0)
            {
                var p = Engine.All<playerScript>().FirstOrDefault()?.transform.position;
                Console.WriteLine($"t={Time.time:F0}s ship x={p?.x:F1} y={p?.y:F1} hp={config.hp} lives={config.playerNum} elites left={Engine.All<jingyingbing1boss>().Count}");
            }
            // Loads apply at the end of a frame, so a change shows here once Frame returns.
            if (Application.loadedLevel != level)
            {
                level = Application.loadedLevel;
                Console.WriteLine($"t={Time.time:F2}s level {level} loaded");
                if (level == 6)
                    break;
            }
        }
        // Script exceptions reach the log as Error lines through Debug.LogError; each distinct one
        // is printed once.
        foreach (var line in Engine.log.Where(line => line.StartsWith("Error")).Distinct())
            Console.WriteLine(line);
    }
}
