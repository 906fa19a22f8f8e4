/*
 * Launches its object sideways once at start and destroys it after no camera can see it any more.
 */
using System;

using Boo.Lang;
using Boo.Lang.Runtime;

using UnityEngine;
using UnityEngine.UI;

using UnityScript.Lang;

[Serializable]
public class ProjectileMover : MonoBehaviour
{
	/// <summary>
	/// Units per second put into velocity.x, pointing right when positive.
	/// </summary>
	public int speed;

	public ProjectileMover()
	{
		speed = 6;
	}

	public virtual void Start()
	{
		object body = GetComponent("Rigidbody2D");
		object velocity = UnityRuntimeServices.GetProperty(body, "velocity");
		// The velocity is a struct copy, so the new x reaches the body only when the next call
		// writes it back.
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
}
