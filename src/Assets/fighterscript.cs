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
		if (Input.GetKey("right"))
		{
			int num = 10;
			object velocity = UnityRuntimeServices.GetProperty(body, "velocity");
			RuntimeServices.SetProperty(velocity, "x", num);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
			{
				new UnityRuntimeServices.MemberValueTypeChange(body, "velocity", velocity),
			});
		}
		else
		{
			if (Input.GetKey("left"))
			{
				int num2 = -10;
				object velocity = UnityRuntimeServices.GetProperty(body, "velocity");
				RuntimeServices.SetProperty(velocity, "x", num2);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
				{
					new UnityRuntimeServices.MemberValueTypeChange(body, "velocity", velocity),
				});
			}
			else
			{
				int num3 = 0;
				object velocity = UnityRuntimeServices.GetProperty(body, "velocity");
				RuntimeServices.SetProperty(velocity, "x", num3);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
				{
					new UnityRuntimeServices.MemberValueTypeChange(body, "velocity", velocity),
				});
			}
		}
	}
}
