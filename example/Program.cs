// The start: builds the scene in code, as a Unity scene would hold it, then plays a frame of 0.1 s for each line of
// standard input, its words the keys held in it, and prints the time, the score text and each live object after it.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Game
{
	public static GameObject dagger, enemy, character, projectile;
	public static Text score;

	public static void Build()
	{
		// Engine keeps its lists and clock in static fields, so they are reset here; the tests
		// call Build before each test.
		Engine.live.Clear();
		Engine.repeats.Clear();
		Engine.keys.Clear();
		Engine.time = 0;
		score = new Text();
		// The dagger and enemy are not placed in Engine.live, so they get no messages; only their
		// clones take part in frames.
		dagger = new GameObject("dagger", new Rigidbody2D(), new Collider2D(), new daggerscript());
		enemy = new GameObject("enemy", new Rigidbody2D(), new Collider2D(), new enemyscript());
		character = Place(new GameObject("character", new Rigidbody2D(), new characterscript { bullet = dagger, tScore = score }), 0, -4);
		Place(new GameObject("fighter", new Rigidbody2D(), new fighterscript()), 0, -3);
		Place(new GameObject("spawn", new Renderer { bounds = new Bounds { size = new Vector3 { x = 8 } } }, new spawnscript { enemy = enemy }), 0, 4);
		projectile = Place(new GameObject("projectile", new Rigidbody2D(), new ProjectileMover()), -7, 0);
	}

	static GameObject Place(GameObject obj, float x, float y)
	{
		obj.transform.position = new Vector2(x, y);
		Engine.live.Add(obj);
		return obj;
	}

	public static void Main()
	{
		Build();
		for (string line; (line = Console.ReadLine()) != null;)
		{
			// Empty entries are dropped, so a blank line plays a frame with no keys held.
			Engine.Frame(0.1f, line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
			Console.WriteLine($"{Engine.time:0.0}s {score.text} | " + string.Join(" ", Engine.live.Select(g => $"{g.name}({g.transform.position.x:0.##}, {g.transform.position.y:0.##})")));
		}
	}
}
