/*
 * Drives the player: each frame it sets horizontal velocity from input and spawns the bullet
 * prefab on fire. It also keeps the score in a UI text, which enemies raise by calling incScore.
 */
using System;

using Boo.Lang;
using Boo.Lang.Runtime;

using UnityEngine;
using UnityEngine.UI;

using UnityScript.Lang;

[Serializable]
public class characterscript : MonoBehaviour
{
	public GameObject bullet;

	/// <summary>
	/// Multiplies the Horizontal axis, which runs from -1 to 1, so axis input alone gives an x
	/// velocity from -2 to 2.
	/// </summary>
	public int speed;

	public UnityEngine.UI.Text tScore;

	public int score;


	public characterscript()
	{
		speed = 2;
	}

	public virtual void incScore()
	{
		score++;
		// After the third hit the text reads "SCORE: 3".
		tScore.text = RuntimeServices.op_Addition("SCORE: ", score);
	}

	public virtual void Start()
	{
		tScore.text = "Score: 0";
	}

	public virtual void Update()
	{
		object body = GetComponent("Rigidbody2D");
		float axisSpeed = Input.GetAxis("Horizontal") * speed;
		object axisVelocity = UnityRuntimeServices.GetProperty(body, "velocity");
		RuntimeServices.SetProperty(axisVelocity, "x", axisSpeed);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
		{
			new UnityRuntimeServices.MemberValueTypeChange(body, "velocity", axisVelocity),
		});
		// Spawns the bullet at the player's position with no rotation, and the prefab's own script
		// moves it.
		if (Input.GetButtonDown("Fire1"))
		{
			UnityEngine.Object.Instantiate(bullet, transform.position, Quaternion.identity);
		}
		// These key checks run after the axis write and replace its x each frame: right gives 10,
		// left gives -10, neither gives 0, and right wins when both are held.
		if (Input.GetKey("right"))
		{
			object velocity = UnityRuntimeServices.GetProperty(body, "velocity");
			RuntimeServices.SetProperty(velocity, "x", 10);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
			{
				new UnityRuntimeServices.MemberValueTypeChange(body, "velocity", velocity),
			});
		}
		else
		{
			if (Input.GetKey("left"))
			{
				object velocity = UnityRuntimeServices.GetProperty(body, "velocity");
				RuntimeServices.SetProperty(velocity, "x", -10);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
				{
					new UnityRuntimeServices.MemberValueTypeChange(body, "velocity", velocity),
				});
			}
			else
			{
				object velocity = UnityRuntimeServices.GetProperty(body, "velocity");
				RuntimeServices.SetProperty(velocity, "x", 0);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
				{
					new UnityRuntimeServices.MemberValueTypeChange(body, "velocity", velocity),
				});
			}
		}
		// Space spawns the same bullet as Fire1, on the frame the key goes down.
		if (Input.GetKeyDown("space"))
		{
			UnityEngine.Object.Instantiate(bullet, transform.position, Quaternion.identity);
		}
	}
}
