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
		object component = GetComponent("Rigidbody2D");
		if (Input.GetKey("right"))
		{
			int num = 10;
			object property = UnityRuntimeServices.GetProperty(component, "velocity");
			RuntimeServices.SetProperty(property, "x", num);
			UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
			{
				new UnityRuntimeServices.MemberValueTypeChange(component, "velocity", property),
			});
		}
		else
		{
			if (Input.GetKey("left"))
			{
				int num2 = -10;
				object property2 = UnityRuntimeServices.GetProperty(component, "velocity");
				RuntimeServices.SetProperty(property2, "x", num2);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
				{
					new UnityRuntimeServices.MemberValueTypeChange(component, "velocity", property2),
				});
			}
			else
			{
				int num3 = 0;
				object property3 = UnityRuntimeServices.GetProperty(component, "velocity");
				RuntimeServices.SetProperty(property3, "x", num3);
				UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[1]
				{
					new UnityRuntimeServices.MemberValueTypeChange(component, "velocity", property3),
				});
			}
		}
	}
}
