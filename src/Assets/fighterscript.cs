/*
 * Sets horizontal velocity from the arrow keys every frame: 10 for right, -10 for left and 0 for
 * neither. Vertical velocity is left alone.
 */
using System;

using Boo.Lang.Runtime;

using UnityEngine;
using UnityEngine.UI;

using UnityScript.Lang;

[Serializable]
public class fighterscript : MonoBehaviour
{
	public virtual void Update()
	{
		object body = GetComponent("Rigidbody2D");
		// Right is checked first, so holding both arrows moves right.
		if (Input.GetKey("right"))
		{
			object velocity = UnityRuntimeServices.GetProperty(body, "velocity");
			// The changed x sits in a copy of the velocity struct until the propagate call writes
			// it back.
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
				// Setting x to 0 when no arrow is held stops the body at once instead of letting
				// it drift.
				object velocity = UnityRuntimeServices.GetProperty(body, "velocity");
				RuntimeServices.SetProperty(velocity, "x", 0);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
				{
					new UnityRuntimeServices.MemberValueTypeChange(body, "velocity", velocity),
				});
			}
		}
	}
}
