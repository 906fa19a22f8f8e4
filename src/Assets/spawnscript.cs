/*
 * Spawns the enemy prefab every spawnTime seconds at a random x across the spawner's rendered
 * width, at the spawner's own height.
 */
using System;

using Boo.Lang;
using Boo.Lang.Runtime;

using UnityEngine;
using UnityEngine.UI;

using UnityScript.Lang;

[Serializable]
public class spawnscript : MonoBehaviour
{
	public GameObject enemy;

	public float spawnTime;

	public spawnscript()
	{
		spawnTime = 2f;
	}

	public virtual void Start()
	{
		// The first call comes at once. The interval is read only here, so later changes to
		// spawnTime don't change the rate.
		InvokeRepeating("addEnemy", 0f, spawnTime);
	}

	public virtual void addEnemy()
	{
		object renderer = GetComponent("Renderer");
		// The range runs from centre minus half the rendered width to centre plus it: at x 3 with
		// width 4, enemies appear between 1 and 5.
		object minX = RuntimeServices.InvokeBinaryOperator("op_Subtraction", transform.position.x, RuntimeServices.InvokeBinaryOperator("op_Division", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(renderer, "bounds"), "size"), "x"), 2));
		object maxX = RuntimeServices.InvokeBinaryOperator("op_Addition", transform.position.x, RuntimeServices.InvokeBinaryOperator("op_Division", UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(renderer, "bounds"), "size"), "x"), 2));
		float x = RuntimeServices.UnboxSingle(UnityRuntimeServices.Invoke(typeof(UnityEngine.Random), "Range", new object[2]
		{
			minX,
			maxX,
		}, typeof(MonoBehaviour)));
		Vector2 position = new Vector2(x, transform.position.y);
		UnityEngine.Object.Instantiate(enemy, position, Quaternion.identity);
	}
}
