/*
 * Checks the game scripts against the stub engine. The constructor rebuilds the scene through
 * Game.Build before each test. Each test then drives Engine.Frame with chosen durations and held
 * keys and asserts on positions, on Engine.live and on the score text. Live finds objects by name,
 * so instantiated copies are looked up as "dagger(Clone)" or "enemy(Clone)".
 * FliesThenLeavesTheView checks one second of straight motion, then checks that the object is gone
 * from Engine.live three seconds later.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The tests share the scene that the start builds, so they run one after another in this class.
public class GameTests
{
	public GameTests()
	{
		Game.Build();
	}

	static IEnumerable<GameObject> Live(string name)
	{
		return Engine.live.Where(g => g.name == name).ToArray();
	}

	static void FliesThenLeavesTheView(GameObject obj, float dx, float dy)
	{
		Vector3 start = obj.transform.position;
		// A single one-second frame, so dx and dy are the expected movement per second, for
		// example 6 upward for a thrown dagger.
		Engine.Frame(1);
		Assert.Equal(start.x + dx, obj.transform.position.x, 3);
		Assert.Equal(start.y + dy, obj.transform.position.y, 3);
		Engine.Frame(3);
		Assert.DoesNotContain(obj, Engine.live);
	}

	[Theory]
	[InlineData("character")]
	[InlineData("fighter")]
	public void MovesWhileAnArrowKeyIsHeld(string name)
	{
		Transform transform = Live(name).Single().transform;
		Engine.Frame(0.1f, "right");
		// Holding right for 0.1 s gives x = 1, which is 10 units per second; the left frame below
		// brings it back to exactly 0.
		Assert.Equal(1, transform.position.x, 3);
		Engine.Frame(0.1f, "left");
		Assert.Equal(0, transform.position.x, 3);
		Engine.Frame(0.1f);
		Assert.Equal(0, transform.position.x, 3);
	}

	[Theory]
	[InlineData("space")]
	[InlineData("Fire1")]
	public void PressingFireThrowsOneDagger(string key)
	{
		Engine.Frame(0.1f, key);
		Assert.Equal(Game.character.transform.position, Live("dagger(Clone)").Single().transform.position);
		// The key is still held but was also held last frame, so GetKeyDown is false and no second
		// dagger appears.
		Engine.Frame(0.1f, key);
		Assert.Single(Live("dagger(Clone)"));
	}

	[Fact]
	public void DaggerFliesUpAndGoes()
	{
		Engine.Frame(0.1f, "space");
		FliesThenLeavesTheView(Live("dagger(Clone)").Single(), 0, 6);
	}

	[Fact]
	public void SpawnerSendsAnEnemyAtOnceThenEveryTwoSeconds()
	{
		Engine.Frame(0.1f);
		GameObject first = Live("enemy(Clone)").Single();
		Assert.Equal(4, first.transform.position.y);
		Assert.InRange(first.transform.position.x, -4, 4);
		// The clock reaches 1.9 s here and 2.2 s after the next frame, so the second spawn is
		// expected between those two times.
		Engine.Frame(1.8f);
		Assert.All(Live("enemy(Clone)"), e => Assert.Same(first, e));
		Engine.Frame(0.3f);
		Assert.Contains(Live("enemy(Clone)"), e => e != first);
	}

	[Fact]
	public void EnemyFliesRightAndGoes()
	{
		Engine.Frame(0.1f);
		FliesThenLeavesTheView(Live("enemy(Clone)").Single(), 5, 0);
	}

	[Fact]
	public void DaggerMeetingEnemyDestroysBothAndScores()
	{
		Engine.Frame(0.1f, "space");
		GameObject dagger = Live("dagger(Clone)").Single(), enemy = Live("enemy(Clone)").Single();
		// Putting both at the same point puts them inside the one-unit overlap box that the next
		// frame's trigger pass tests.
		enemy.transform.position = dagger.transform.position;
		Engine.Frame(0.1f);
		Assert.Empty(Live("dagger(Clone)").Concat(Live("enemy(Clone)")));
		Assert.Equal("SCORE: 1", Game.score.text);
		UnityEngine.Object.Instantiate(Game.enemy, new Vector2(0, 0), Quaternion.identity);
		UnityEngine.Object.Instantiate(Game.enemy, new Vector2(0, 0), Quaternion.identity);
		// Two enemies overlapping each other must not change the score.
		Engine.Frame(0.1f);
		Assert.Equal(2, Live("enemy(Clone)").Count());
		Assert.Equal("SCORE: 1", Game.score.text);
	}

	[Fact]
	public void ProjectileFliesRightAndGoes()
	{
		FliesThenLeavesTheView(Game.projectile, 6, 0);
	}

	[Fact]
	public void ScoreReadsZeroOnceTheCharacterStarts()
	{
		Engine.Frame(0.1f);
		Assert.Equal("Score: 0", Game.score.text);
	}
}
