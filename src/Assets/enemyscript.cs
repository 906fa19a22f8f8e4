/*
 * Moves an enemy sideways once at start and removes it off screen. On touching a spawned dagger it
 * destroys both objects and adds a point to the player's score.
 */
using System;

using Boo.Lang;
using Boo.Lang.Runtime;

using UnityEngine;
using UnityEngine.UI;

using UnityScript.Lang;

[Serializable]
public class enemyscript : MonoBehaviour
{
	public int speed;

	public enemyscript()
	{
		speed = 5;
	}

	public virtual void Start()
	{
		object body = GetComponent("Rigidbody2D");
		object velocity = UnityRuntimeServices.GetProperty(body, "velocity");
		RuntimeServices.SetProperty(velocity, "x", speed);
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
		{
			new UnityRuntimeServices.MemberValueTypeChange(body, "velocity", velocity),
		});
	}

	public virtual void OnBecameInvisible()
	{
		UnityEngine.Object.Destroy(base.gameObject);
	}

	public virtual void OnTriggerEnter2D(object other)
	{
		object otherName = UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(other, "gameObject"), "name");
		// Spawned copies get the "(Clone)" suffix, so only instantiated daggers match this name.
		if (RuntimeServices.EqualityOperator(otherName, "dagger(Clone)"))
		{
			// Destroy takes effect at the end of the frame, so the lines below still run.
			UnityEngine.Object.Destroy(base.gameObject);
			object otherObject = UnityRuntimeServices.GetProperty(other, "gameObject");
			if (!(otherObject is UnityEngine.Object))
			{
				otherObject = RuntimeServices.Coerce(otherObject, typeof(UnityEngine.Object));
			}
			// Scoring needs a characterscript in the scene, and the lookup uses the first one
			// found.
			UnityEngine.Object.Destroy((UnityEngine.Object)otherObject);
			((characterscript)UnityEngine.Object.FindObjectOfType(typeof(characterscript))).incScore();
		}
	}
}
